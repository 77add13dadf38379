namespace TestApp.ServiceReference1 {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<TestApp.ServiceReference1.IService1>, TestApp.ServiceReference1.IService1 {
        
        public Service1Client() {
        }
        
        public Perseus.EntityBag<NorthwindModel.Customer> GetCustomerAndOrders() {
            return base.Channel.GetCustomerAndOrders();
        }
        
        public void UpdateCustomer(Perseus.EntityBag<NorthwindModel.Customer> bag) {
            base.Channel.UpdateCustomer(bag);
        }
    }
}
