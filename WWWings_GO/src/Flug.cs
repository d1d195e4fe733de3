using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace WWWings_GO
{
    /// <summary>
    /// Ein Flug mit seinen gebuchten Passagieren; der Dienst sendet ihn als Datenvertrag.
    /// </summary>
    [DataContract]
    public class Flug
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Abflugort { get; set; }

        [DataMember]
        public string Zielort { get; set; }

        [DataMember]
        public int FreiePlaetze { get; set; }

        /// <summary>
        /// Die auf diesen Flug gebuchten Passagiere
        /// </summary>
        [DataMember]
        public List<Passagier> Passagiere { get; set; }

        public Flug() // C'tor
        {
            Passagiere = new List<Passagier>();
        }

        public override string ToString()
        {
            return ID + " " + Abflugort + " -> " + Zielort + ", " + FreiePlaetze + " freie Plätze, Passagiere: "
                + string.Join(", ", Passagiere.Select(p => p.GanzerName));
        }
    }
}
