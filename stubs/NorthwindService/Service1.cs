// Stand-in for the WCF service over the Northwind database that TestApp's service
// reference (ServiceReference1) was made from: it serves the same IService1 over
// an in-memory store of made-up customers.
namespace NorthwindService {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using NorthwindModel;
    using Perseus;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Service1 : TestApp.ServiceReference1.IService1 {

        private readonly List<Customer> customers = new List<Customer>();

        public Service1() {
            Customer customer = new Customer { CustomerID = "BLUEH", CompanyName = "Blue Heron Traders", ContactName = "Ada Lindqvist" };
            customer.Orders.Add(new Order { OrderID = 10301, OrderDate = new DateTime(1997, 3, 4) });
            customer.Orders.Add(new Order { OrderID = 10327, OrderDate = new DateTime(1997, 4, 18) });
            customers.Add(customer);
            customers.Add(new Customer { CustomerID = "OAKRI", CompanyName = "Oak Ridge Market", ContactName = "Tomas Perl" });
        }

        public EntityBag<Customer> GetCustomerAndOrders() {
            return new EntityBag<Customer>(customers[0]);
        }

        public void UpdateCustomer(EntityBag<Customer> bag) {
            customers[customers.FindIndex(c => c.CustomerID == bag.Root.CustomerID)] = bag.Root;
        }
    }
}
