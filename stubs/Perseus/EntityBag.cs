// Stand-in for Perseus.EntityBag<T>, the library class that carries an entity graph
// through TestApp's service; no registry serves it. Only what the project calls.
namespace Perseus {
    using System.Runtime.Serialization;

    [DataContract]
    public class EntityBag<T> {

        public EntityBag(T root) {
            Root = root;
        }

        [DataMember]
        public T Root { get; set; }
    }
}
