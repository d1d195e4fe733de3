/*
 * Defines the request and reply messages for the booking service's operations, one wrapped pair
 * per operation, plus the event arguments the proxy raises when an asynchronous call ends. A
 * request carries an operation's parameters as body members. A reply carries the return value and,
 * for SavePassagierSet, the statistics as well. Each event argument type keeps the raw results
 * array together with the error, the cancellation flag and the user state, and casts entries back
 * to typed properties on read. Every typed getter first calls RaiseExceptionIfNecessary, so
 * callers check Error or Cancelled before reading a result.
 */
namespace WWWings_SLDienstproxies.WWWingsServer {
    
    // The request and reply messages of IBuchungsService. They are wrapped in the contract's namespace,
    // and their body members keep the service's order, which is alphabetical.

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlugAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFlugAnfrage {
        
        /// <summary>
        /// No Name is given, so the field name becomes the element name on the wire, and renaming
        /// the field changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public int FlugNummer;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlugAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFlugAntwort {
        
        /// <summary>
        /// The reply's only body member; a Flug carries its passenger list with it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public WWWings_GO.Flug Flug;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFluegeAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFluegeAnfrage {
        
        /// <summary>
        /// Abflugort is body member 0 and Zielort is member 1. Swapping the Order values would
        /// change the element order the service expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public string Abflugort;
        
        /// <summary>
        /// Null or empty here is passed on as it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=1)]
        public string Zielort;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFluegeAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFluegeAntwort {
        
        /// <summary>
        /// The client receives the flight list as an ObservableCollection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug> Fluege;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlughaefenAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFlughaefenAnfrage {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlughaefenAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFlughaefenAntwort {
        
        /// <summary>
        /// The place names, one per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<string> FlughaefenNamen;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPassagierAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetPassagierAnfrage {
        
        /// <summary>
        /// Sent as the element PassagierNummer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public int PassagierNummer;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPassagierAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetPassagierAntwort {
        
        /// <summary>
        /// The reply's only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public WWWings_GO.Passagier Passagier;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPassagiereAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetPassagiereAnfrage {
        
        /// <summary>
        /// The search text sent to the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public string Namensbestandteil;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPassagiereAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetPassagiereAntwort {
        
        /// <summary>
        /// The passengers whose name matched the search text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> Passagiere;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePassagierSetAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class SavePassagierSetAnfrage {
        
        /// <summary>
        /// The passengers to store; entries with ID 0 are new ones.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePassagierSetAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class SavePassagierSetAntwort {
        
        /// <summary>
        /// NeuePassagiere comes first in the body and Statistik second, in alphabetical order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> NeuePassagiere;
        
        /// <summary>
        /// SavePassagierSetCompletedEventArgs reads Statistik at results index 0, the reverse of
        /// this body order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=1)]
        public string Statistik;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBuchungAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class CreateBuchungAnfrage {
        
        /// <summary>
        /// FlugID comes before PassagierID, the same order as the parameters of CreateBuchungAsync.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public int FlugID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=1)]
        public int PassagierID;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBuchungAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class CreateBuchungAntwort {
        
        /// <summary>
        /// The status text of the booking attempt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public string Status;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFotoAnfrage", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFotoAnfrage {
        
        /// <summary>
        /// The place name used to pick the photo; the tests expect a fault when it contains a path.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public string Ort;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFotoAntwort", WrapperNamespace="http://www.world-wide-wings.example/Services", IsWrapped=true)]
    public partial class GetFotoAntwort {
        
        /// <summary>
        /// The photo as raw bytes; the tests compare it byte for byte with the image file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.world-wide-wings.example/Services", Order=0)]
        public byte[] Foto;
    }
    
    // The completed-event arguments. Each reads its values from the results array that the client
    // builds in its OnEnd... method, at the index where that method puts them.

    public partial class GetFlugCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The results of the finished call; index 0 holds the reply value.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The exception, cancellation flag and user state go to the base class, which exposes them
        /// as Error, Cancelled and UserState.
        /// </summary>
        public GetFlugCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WWWings_GO.Flug Result {
            get {
                // Throws InvalidOperationException when the call was cancelled and
                // TargetInvocationException wrapping Error when it failed, so a failed call never
                // yields a Flug here.
                base.RaiseExceptionIfNecessary();
                // Null passes through as null; any other type makes the cast throw.
                return ((WWWings_GO.Flug)(this.results[0]));
            }
        }
    }
    
    public partial class GetFluegeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFluegeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug> Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the flight list.
                return ((System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug>)(this.results[0]));
            }
        }
    }
    
    public partial class GetFlughaefenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFlughaefenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<string> Result {
            get {
                // Throws on an error or a cancellation before the cast.
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the place names.
                return ((System.Collections.ObjectModel.ObservableCollection<string>)(this.results[0]));
            }
        }
    }
    
    public partial class GetPassagierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPassagierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WWWings_GO.Passagier Result {
            get {
                // Same guard as the other Result getters.
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the passenger, which may be null.
                return ((WWWings_GO.Passagier)(this.results[0]));
            }
        }
    }
    
    public partial class GetPassagiereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPassagiereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the matching passengers.
                return ((System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier>)(this.results[0]));
            }
        }
    }
    
    public partial class SavePassagierSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePassagierSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Statistik {
            get {
                // The guard also covers Statistik, so reading the statistics after a failed save
                // throws as well.
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the statistics text.
                return ((string)(this.results[0]));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 1, not 0, holds the saved passengers with their IDs.
                return ((System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier>)(this.results[1]));
            }
        }
    }
    
    public partial class CreateBuchungCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateBuchungCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the status text.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetFotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                // The same guard applies before the photo bytes are handed out.
                base.RaiseExceptionIfNecessary();
                // Index 0 holds the raw photo bytes.
                return ((byte[])(this.results[0]));
            }
        }
    }
}
