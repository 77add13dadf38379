/*
 * Defines the data-contract entity classes exchanged with the service; only Customer and Order
 * carry members, and a Customer holds its orders in an EntityCollection. IsReference = true makes
 * DataContractSerializer write each object once and refer back to it, so shared or cyclic
 * references in a graph keep their identity.
 */
namespace NorthwindModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public class Customer : EntityObject {

        /// <summary>
        /// Orders is created here so orders can be added to a new Customer; DataContractSerializer
        /// does not run this constructor, so a received Customer gets Orders from the serialized
        /// member.
        /// </summary>
        public Customer() {
            Orders = new EntityCollection<Order>();
        }

        [DataMember]
        public string CustomerID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public EntityCollection<Order> Orders { get; set; }
    }

    [DataContract(IsReference = true)]
    public class Order : EntityObject {

        [DataMember]
        public int OrderID { get; set; }

        [DataMember]
        public DateTime? OrderDate { get; set; }
    }

    [DataContract(IsReference = true)]
    public class Order_Detail : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Product : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Categories : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Suppliers : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Employees : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Territories : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Region : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class Shippers : EntityObject {
    }

    [DataContract(IsReference = true)]
    public class CustomerDemographics : EntityObject {
    }
}
