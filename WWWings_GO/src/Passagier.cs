using System;
using System.Runtime.Serialization;

namespace WWWings_GO
{
    /// <summary>
    /// Ein Passagier; der Dienst sendet ihn als Datenvertrag.
    /// </summary>
    [DataContract]
    public class Passagier
    {
        /// <summary>
        /// 0 für einen Passagier, den die Datenbank noch nicht kennt
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Vorname { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime Geburtsdatum { get; set; }

        [DataMember]
        public string PassagierStatus { get; set; }

        /// <summary>
        /// Vor- und Nachname
        /// </summary>
        public string GanzerName
        {
            get { return Vorname + " " + Name; }
        }

        public override string ToString()
        {
            return ID + " " + GanzerName + ", geboren " + Geburtsdatum.ToShortDateString() + ", Status " + PassagierStatus;
        }
    }
}
