/*
 * Fetches a customer graph from the service, optionally renames its contact from the first
 * argument and refetches, then prints the customer and its orders.
 */
namespace TestApp {
    using System;
    using NorthwindModel;
    using TestApp.ServiceReference1;

    class Program {

        static void Main(string[] args) {
            Service1Client client = new Service1Client();
            Perseus.EntityBag<Customer> bag = client.GetCustomerAndOrders();
            if (args.Length > 0) {
                bag.Root.ContactName = args[0];
                client.UpdateCustomer(bag);
                // Refetched so the output shows what the service stored, not only the local edit.
                bag = client.GetCustomerAndOrders();
            }
            client.Close();

            Customer customer = bag.Root;
            Console.WriteLine("Customer {0}: {1}, contact {2}", customer.CustomerID, customer.CompanyName, customer.ContactName);
            foreach (Order order in customer.Orders) {
                // A null OrderDate formats as empty text.
                Console.WriteLine("  Order {0} of {1:d}", order.OrderID, order.OrderDate);
            }
        }
    }
}
