/*
 * Hosts a Service1 instance at the generated client's configured address and calls it through
 * Service1Client, checking that a customer graph survives the round trip.
 */
namespace TestApp.Tests {
    using System.Linq;
    using System.ServiceModel;
    using NorthwindModel;
    using NorthwindService;
    using TestApp.ServiceReference1;
    using Xunit;

    public class Service1ClientTests {

        private static ServiceHost Host(Service1 service) {
            // Using the client's own endpoint address keeps host and client on the same URI;
            // passing an instance works because Service1 is marked InstanceContextMode.Single, and
            // callers dispose the host to free the address.
            ServiceHost host = new ServiceHost(service, new Service1Client().Endpoint.Address.Uri);
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        [Fact]
        public void GetCustomerAndOrdersReturnsTheFirstCustomerWithItsOrders() {
            Service1 service = new Service1();
            // Read directly from the service object, before any serialization, as the expected
            // values.
            Customer stored = service.GetCustomerAndOrders().Root;
            using (Host(service)) {
                Customer customer = new Service1Client().GetCustomerAndOrders().Root;

                Assert.Equal(stored.CustomerID, customer.CustomerID);
                Assert.Equal(stored.CompanyName, customer.CompanyName);
                Assert.Equal(stored.ContactName, customer.ContactName);
                Assert.True(customer.Orders.Count >= 2);
                Assert.Equal(stored.Orders.Select(o => o.OrderID), customer.Orders.Select(o => o.OrderID));
                Assert.Equal(stored.Orders.Select(o => o.OrderDate), customer.Orders.Select(o => o.OrderDate));
            }
        }

        [Fact]
        public void UpdateCustomerSendsTheContactNameThatTheNextGetReturns() {
            // A fresh Service1 so the renamed contact cannot leak into the other test's store.
            using (Host(new Service1())) {
                Service1Client client = new Service1Client();
                Perseus.EntityBag<Customer> bag = client.GetCustomerAndOrders();
                bag.Root.ContactName = "Some Name";
                client.UpdateCustomer(bag);

                Customer customer = client.GetCustomerAndOrders().Root;
                Assert.Equal("Some Name", customer.ContactName);
                Assert.Equal(bag.Root.CustomerID, customer.CustomerID);
                // Sequence equality is element by element, so the orders must come back in the
                // same order.
                Assert.Equal(bag.Root.Orders.Select(o => o.OrderID), customer.Orders.Select(o => o.OrderID));
            }
        }
    }
}
