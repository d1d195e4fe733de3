/*
 * Gives a client for the IBuchungsService contract in which each service operation passes through
 * three layers. Public XxxAsync methods hand an argument array to ClientBase.InvokeAsync.
 * InvokeAsync calls OnBeginXxx, which unpacks the array into a typed BeginXxx; that method wraps
 * the values in an Anfrage request and sends it through the explicit interface member to the
 * channel. On completion OnEndXxx unwraps the Antwort reply into an object array, and
 * OnXxxCompleted raises XxxCompleted with results, error, cancel flag and userState. Synchronous
 * methods chain the same private Begin and End pair directly, and the nested channel class turns
 * each request into BeginInvoke/EndInvoke by operation name.
 */
namespace WWWings_SLDienstproxies.WWWingsServer {
    
    
    /// <summary>
    /// Stellt den Clientzugriff auf WWWings_SLDienstproxies.WWWingsServer.IBuchungsService bereit.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BuchungsServiceClient : System.ServiceModel.ClientBase<IBuchungsService>, IBuchungsService {
        #region BuchungsServiceClient Delegates
        /// <summary>
        /// Each operation, and Open and Close, has three cached delegates: the begin adapter and
        /// end adapter handed to InvokeAsync, and the completion callback. Each field starts null
        /// and is filled on the first call of the matching XxxAsync method. Nothing resets it
        /// afterwards, so later async calls of that operation reuse the same delegate instances.
        /// </summary>
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetFlugDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetFlugDelegate;
        private System.Threading.SendOrPostCallback onGetFlugCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetFluegeDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetFluegeDelegate;
        private System.Threading.SendOrPostCallback onGetFluegeCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetFlughaefenDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetFlughaefenDelegate;
        private System.Threading.SendOrPostCallback onGetFlughaefenCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetPassagierDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetPassagierDelegate;
        private System.Threading.SendOrPostCallback onGetPassagierCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetPassagiereDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetPassagiereDelegate;
        private System.Threading.SendOrPostCallback onGetPassagiereCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginSavePassagierSetDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndSavePassagierSetDelegate;
        private System.Threading.SendOrPostCallback onSavePassagierSetCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginCreateBuchungDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndCreateBuchungDelegate;
        private System.Threading.SendOrPostCallback onCreateBuchungCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginGetFotoDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndGetFotoDelegate;
        private System.Threading.SendOrPostCallback onGetFotoCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        #endregion

        /// <summary>
        /// Raised after an asynchronous GetFlug call ends with a result, an error or cancellation.
        /// OnGetFlugCompleted raises it only if a handler is attached at that moment. Otherwise the
        /// outcome, including any exception from the service call, is not reported anywhere.
        /// </summary>
        public event System.EventHandler<GetFlugCompletedEventArgs> GetFlugCompleted;

        public event System.EventHandler<GetFluegeCompletedEventArgs> GetFluegeCompleted;

        public event System.EventHandler<GetFlughaefenCompletedEventArgs> GetFlughaefenCompleted;

        public event System.EventHandler<GetPassagierCompletedEventArgs> GetPassagierCompleted;

        public event System.EventHandler<GetPassagiereCompletedEventArgs> GetPassagiereCompleted;

        /// <summary>
        /// Handlers of this event get two values from one reply, Statistik and the returned
        /// passenger collection, in the order OnEndSavePassagierSet puts them into the results
        /// array.
        /// </summary>
        public event System.EventHandler<SavePassagierSetCompletedEventArgs> SavePassagierSetCompleted;

        public event System.EventHandler<CreateBuchungCompletedEventArgs> CreateBuchungCompleted;

        /// <summary>
        /// The result carried by this event is the raw byte array from the GetFoto reply; nothing
        /// in this class interprets it.
        /// </summary>
        public event System.EventHandler<GetFotoCompletedEventArgs> GetFotoCompleted;

        /// <summary>
        /// OpenCompleted and CloseCompleted use plain AsyncCompletedEventArgs because OnEndOpen and
        /// OnEndClose produce no results array, so only error, cancellation and userState can be
        /// reported.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Standarderstellungskonstruktor zum Verwenden des vom Dienstendpunkt "Standard" angegebenen Werts in der Konfigurationsdatei.
        /// </summary>
        public BuchungsServiceClient() {
        }

        /// <summary>
        /// Takes both binding and address from the endpoint of this name in the configuration file,
        /// which the ClientBase constructor resolves.
        /// </summary>
        public BuchungsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Takes the binding settings from the named configuration endpoint but uses remoteAddress,
        /// given as a string, as the address to call.
        /// </summary>
        public BuchungsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Same as the string overload, except that the address is passed as a ready
        /// EndpointAddress object.
        /// </summary>
        public BuchungsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Standarderstellungskonstruktor zum Verwenden des angegebenen Werts für "Binding" und für die Remoteadresse.
        /// </summary>
        public BuchungsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Ruft den CookieContainer für die HTTP-Protokollkommunikation im aktuellen Client ab oder legt ihn fest
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            // The getter asks the inner channel for an IHttpCookieContainerManager. It does not
            // throw when the channel offers none.
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                // A null result here means the channel has no cookie manager, not that an existing
                // container is empty.
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Callers must expect null and cannot tell from it whether cookies are in use.
                    return null;
                }
            }
            // The setter does not use the getter's lenient path. Without a manager there is
            // nowhere to store the container, so it throws instead of dropping the value.
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // The value, null included, is handed unchanged to the manager, which the
                    // channel uses for its HTTP cookies.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Thrown only when the channel returned no IHttpCookieContainerManager; the
                    // message points to the binding element the binding must contain.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }

        /// <summary>
        /// The synchronous forms of the operations. Each runs over the operation's Begin/End pair
        /// and blocks until the reply has arrived; a fault is thrown to the caller.
        /// </summary>
        public WWWings_GO.Flug GetFlug(int FlugNummer) {
            // The IAsyncResult from BeginGetFlug goes straight into EndGetFlug. The callback and
            // state are null, so no callback runs and GetFlugCompleted is not raised; the Flug
            // reaches only this caller.
            return this.EndGetFlug(this.BeginGetFlug(FlugNummer, null, null));
        }

        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug> GetFluege(string Abflugort, string Zielort) {
            // Abflugort and Zielort become the two properties of one GetFluegeAnfrage, and only
            // the Fluege collection of the reply is returned.
            return this.EndGetFluege(this.BeginGetFluege(Abflugort, Zielort, null, null));
        }

        public System.Collections.ObjectModel.ObservableCollection<string> GetFlughaefen() {
            // Although the method takes no arguments, an empty GetFlughaefenAnfrage is still sent,
            // and only the FlughaefenNamen list of the reply comes back.
            return this.EndGetFlughaefen(this.BeginGetFlughaefen(null, null));
        }

        public WWWings_GO.Passagier GetPassagier(int PassagierNummer) {
            // The passenger number is wrapped in a GetPassagierAnfrage, and the Passagier property
            // of the reply is returned as it arrives.
            return this.EndGetPassagier(this.BeginGetPassagier(PassagierNummer, null, null));
        }

        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> GetPassagiere(string Namensbestandteil) {
            // Namensbestandteil is passed to the service unchanged; this client does not trim it
            // or check it for null or empty text.
            return this.EndGetPassagiere(this.BeginGetPassagiere(Namensbestandteil, null, null));
        }

        public System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> SavePassagierSet(System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet, out string Statistik) {
            // One reply feeds both outputs: EndSavePassagierSet assigns Statistik from the reply
            // and returns its NeuePassagiere collection. If End throws, the caller sees neither
            // value.
            return this.EndSavePassagierSet(this.BeginSavePassagierSet(PassagierSet, null, null), out Statistik);
        }

        public string CreateBuchung(int FlugID, int PassagierID) {
            // The booking result is returned as the Status string of the CreateBuchungAntwort; no
            // other part of the reply reaches the caller.
            return this.EndCreateBuchung(this.BeginCreateBuchung(FlugID, PassagierID, null, null));
        }

        /// <summary>
        /// Explicit interface members are the only code that touches base.Channel. The typed
        /// private overloads reach them through a cast to IBuchungsService, because explicit
        /// members cannot be called by name on the class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetFlug(GetFlugAnfrage request, System.AsyncCallback callback, object asyncState) {
            // The request is forwarded without inspection; callback and asyncState go to the
            // channel so the completion can be matched to this call.
            return base.Channel.BeginGetFlug(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetFlug(int FlugNummer, System.AsyncCallback callback, object asyncState) {
            // Packs the single int into the GetFlugAnfrage message shape that the channel
            // operation takes.
            GetFlugAnfrage inValue = new GetFlugAnfrage();
            inValue.FlugNummer = FlugNummer;
            // The cast selects the explicit interface member; without it the call would resolve to
            // this private overload's name and fail to compile with these argument types.
            return ((IBuchungsService)(this)).BeginGetFlug(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFlugAntwort IBuchungsService.EndGetFlug(System.IAsyncResult result) {
            // Returns the whole GetFlugAntwort wrapper; the private EndGetFlug then unwraps it.
            return base.Channel.EndGetFlug(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private WWWings_GO.Flug EndGetFlug(System.IAsyncResult result) {
            // Only the Flug property is taken from the reply. Whatever it holds, null included, is
            // returned unchanged.
            GetFlugAntwort retVal = ((IBuchungsService)(this)).EndGetFlug(result);
            return retVal.Flug;
        }

        private System.IAsyncResult OnBeginGetFlug(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in GetFlugAsync, so index 0 holds the boxed FlugNummer.
            // The cast to int unboxes it and would throw if that slot held another type.
            int FlugNummer = ((int)(inValues[0]));
            return this.BeginGetFlug(FlugNummer, callback, asyncState);
        }

        private object[] OnEndGetFlug(System.IAsyncResult result) {
            // The single result is wrapped in a one-element array; InvokeAsync exposes it as
            // Results, which OnGetFlugCompleted passes to GetFlugCompletedEventArgs.
            WWWings_GO.Flug retVal = this.EndGetFlug(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFlugCompleted(object state) {
            // Runs as the SendOrPostCallback that InvokeAsync posts after the end adapter has
            // returned or thrown. state is the InvokeAsyncCompletedEventArgs holding Results,
            // Error, Cancelled and UserState. If no handler is attached, the outcome is dropped.
            if ((this.GetFlugCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                // The generic completion arguments are copied field by field into the
                // operation-specific event arguments, so handlers see the same error and userState
                // that InvokeAsync recorded.
                this.GetFlugCompleted(this, new GetFlugCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetFlug asynchron.
        /// </summary>
        public void GetFlugAsync(int FlugNummer) {
            // Passes a null userState, so handlers cannot tell several concurrent GetFlug calls
            // apart by their state.
            this.GetFlugAsync(FlugNummer, null);
        }

        /// <summary>
        /// Startet den Vorgang GetFlug asynchron.
        /// </summary>
        public void GetFlugAsync(int FlugNummer, object userState) {
            // Each delegate is created only while its field is still null; a later call finds it
            // set and reuses it.
            if ((this.onBeginGetFlugDelegate == null)) {
                this.onBeginGetFlugDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetFlug);
            }
            if ((this.onEndGetFlugDelegate == null)) {
                this.onEndGetFlugDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetFlug);
            }
            if ((this.onGetFlugCompletedDelegate == null)) {
                this.onGetFlugCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlugCompleted);
            }
            // InvokeAsync returns before the reply arrives. FlugNummer is boxed into the array
            // that OnBeginGetFlug reads back at index 0, and the result is delivered only through
            // GetFlugCompleted.
            base.InvokeAsync(this.onBeginGetFlugDelegate, new object[] {
                        FlugNummer}, this.onEndGetFlugDelegate, this.onGetFlugCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetFluege(GetFluegeAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Like the other explicit members, forwards the request object to the channel without
            // inspecting it.
            return base.Channel.BeginGetFluege(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetFluege(string Abflugort, string Zielort, System.AsyncCallback callback, object asyncState) {
            // Both strings are copied into one request object as given; nothing here rejects null
            // or empty values.
            GetFluegeAnfrage inValue = new GetFluegeAnfrage();
            inValue.Abflugort = Abflugort;
            inValue.Zielort = Zielort;
            return ((IBuchungsService)(this)).BeginGetFluege(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFluegeAntwort IBuchungsService.EndGetFluege(System.IAsyncResult result) {
            // Returns the raw GetFluegeAntwort; unwrapping is left to the private overload below.
            return base.Channel.EndGetFluege(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug> EndGetFluege(System.IAsyncResult result) {
            // Only the Fluege collection of the reply is returned; an empty or null collection
            // passes through unchanged.
            GetFluegeAntwort retVal = ((IBuchungsService)(this)).EndGetFluege(result);
            return retVal.Fluege;
        }

        private System.IAsyncResult OnBeginGetFluege(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Example: GetFluegeAsync("A", "B") builds inValues {"A", "B"}, so index 0 is read as
            // Abflugort and index 1 as Zielort. Swapping the order in GetFluegeAsync would swap
            // them in the request.
            string Abflugort = ((string)(inValues[0]));
            string Zielort = ((string)(inValues[1]));
            return this.BeginGetFluege(Abflugort, Zielort, callback, asyncState);
        }

        private object[] OnEndGetFluege(System.IAsyncResult result) {
            // The collection becomes the only element of the results array handed on to
            // GetFluegeCompletedEventArgs.
            System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Flug> retVal = this.EndGetFluege(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFluegeCompleted(object state) {
            // Same completion path as for GetFlug: a handler must be attached before the reply
            // arrives, or the result and any error are lost.
            if ((this.GetFluegeCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFluegeCompleted(this, new GetFluegeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetFluege asynchron.
        /// </summary>
        public void GetFluegeAsync(string Abflugort, string Zielort) {
            // Forwards with a null userState.
            this.GetFluegeAsync(Abflugort, Zielort, null);
        }

        /// <summary>
        /// Startet den Vorgang GetFluege asynchron.
        /// </summary>
        public void GetFluegeAsync(string Abflugort, string Zielort, object userState) {
            // The three GetFluege delegates are created on the first call and then kept for the
            // lifetime of the client.
            if ((this.onBeginGetFluegeDelegate == null)) {
                this.onBeginGetFluegeDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetFluege);
            }
            if ((this.onEndGetFluegeDelegate == null)) {
                this.onEndGetFluegeDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetFluege);
            }
            if ((this.onGetFluegeCompletedDelegate == null)) {
                this.onGetFluegeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFluegeCompleted);
            }
            // The array order Abflugort, Zielort is what OnBeginGetFluege relies on when it reads
            // indexes 0 and 1.
            base.InvokeAsync(this.onBeginGetFluegeDelegate, new object[] {
                        Abflugort,
                        Zielort}, this.onEndGetFluegeDelegate, this.onGetFluegeCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetFlughaefen(GetFlughaefenAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the empty request to the channel unchanged.
            return base.Channel.BeginGetFlughaefen(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetFlughaefen(System.AsyncCallback callback, object asyncState) {
            // No field of the request is set; the object exists only because the channel operation
            // takes a GetFlughaefenAnfrage.
            GetFlughaefenAnfrage inValue = new GetFlughaefenAnfrage();
            return ((IBuchungsService)(this)).BeginGetFlughaefen(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFlughaefenAntwort IBuchungsService.EndGetFlughaefen(System.IAsyncResult result) {
            // Returns the reply wrapper; the list of names is taken out by the private overload.
            return base.Channel.EndGetFlughaefen(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<string> EndGetFlughaefen(System.IAsyncResult result) {
            GetFlughaefenAntwort retVal = ((IBuchungsService)(this)).EndGetFlughaefen(result);
            // Returns the FlughaefenNamen list from the reply as it arrives.
            return retVal.FlughaefenNamen;
        }

        private System.IAsyncResult OnBeginGetFlughaefen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null here because GetFlughaefenAsync passes null, and this method never
            // reads it.
            return this.BeginGetFlughaefen(callback, asyncState);
        }

        private object[] OnEndGetFlughaefen(System.IAsyncResult result) {
            // Wraps the list of names as the single element of the results array.
            System.Collections.ObjectModel.ObservableCollection<string> retVal = this.EndGetFlughaefen(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFlughaefenCompleted(object state) {
            // Raises GetFlughaefenCompleted only when a handler is attached; otherwise the list
            // and any error are discarded.
            if ((this.GetFlughaefenCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFlughaefenCompleted(this, new GetFlughaefenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetFlughaefen asynchron.
        /// </summary>
        public void GetFlughaefenAsync() {
            // Forwards with a null userState.
            this.GetFlughaefenAsync(null);
        }

        /// <summary>
        /// Startet den Vorgang GetFlughaefen asynchron.
        /// </summary>
        public void GetFlughaefenAsync(object userState) {
            // Creates and caches the three GetFlughaefen delegates on first use.
            if ((this.onBeginGetFlughaefenDelegate == null)) {
                this.onBeginGetFlughaefenDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetFlughaefen);
            }
            if ((this.onEndGetFlughaefenDelegate == null)) {
                this.onEndGetFlughaefenDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetFlughaefen);
            }
            if ((this.onGetFlughaefenCompletedDelegate == null)) {
                this.onGetFlughaefenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlughaefenCompleted);
            }
            // Passes null instead of an argument array; that works only because
            // OnBeginGetFlughaefen ignores its inValues parameter.
            base.InvokeAsync(this.onBeginGetFlughaefenDelegate, null, this.onEndGetFlughaefenDelegate, this.onGetFlughaefenCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetPassagier(GetPassagierAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the passenger request to the channel.
            return base.Channel.BeginGetPassagier(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetPassagier(int PassagierNummer, System.AsyncCallback callback, object asyncState) {
            // The passenger number is the only field of the request; no range check is done on the
            // client, so zero or negative numbers are sent as given.
            GetPassagierAnfrage inValue = new GetPassagierAnfrage();
            inValue.PassagierNummer = PassagierNummer;
            return ((IBuchungsService)(this)).BeginGetPassagier(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPassagierAntwort IBuchungsService.EndGetPassagier(System.IAsyncResult result) {
            // Returns the reply wrapper for the private overload to unwrap.
            return base.Channel.EndGetPassagier(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private WWWings_GO.Passagier EndGetPassagier(System.IAsyncResult result) {
            GetPassagierAntwort retVal = ((IBuchungsService)(this)).EndGetPassagier(result);
            // Returns the Passagier property unchanged, null included.
            return retVal.Passagier;
        }

        private System.IAsyncResult OnBeginGetPassagier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed PassagierNummer that GetPassagierAsync put into the array.
            int PassagierNummer = ((int)(inValues[0]));
            return this.BeginGetPassagier(PassagierNummer, callback, asyncState);
        }

        private object[] OnEndGetPassagier(System.IAsyncResult result) {
            // The single result is wrapped in a one-element array for the completion event.
            WWWings_GO.Passagier retVal = this.EndGetPassagier(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPassagierCompleted(object state) {
            // Raises GetPassagierCompleted if a handler is attached; otherwise the passenger and
            // any error are dropped.
            if ((this.GetPassagierCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassagierCompleted(this, new GetPassagierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetPassagier asynchron.
        /// </summary>
        public void GetPassagierAsync(int PassagierNummer) {
            // Forwards with a null userState.
            this.GetPassagierAsync(PassagierNummer, null);
        }

        /// <summary>
        /// Startet den Vorgang GetPassagier asynchron.
        /// </summary>
        public void GetPassagierAsync(int PassagierNummer, object userState) {
            // Creates and caches the three GetPassagier delegates on first use.
            if ((this.onBeginGetPassagierDelegate == null)) {
                this.onBeginGetPassagierDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetPassagier);
            }
            if ((this.onEndGetPassagierDelegate == null)) {
                this.onEndGetPassagierDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetPassagier);
            }
            if ((this.onGetPassagierCompletedDelegate == null)) {
                this.onGetPassagierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassagierCompleted);
            }
            // Returns at once; the passenger arrives only through GetPassagierCompleted.
            base.InvokeAsync(this.onBeginGetPassagierDelegate, new object[] {
                        PassagierNummer}, this.onEndGetPassagierDelegate, this.onGetPassagierCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetPassagiere(GetPassagiereAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the search request to the channel.
            return base.Channel.BeginGetPassagiere(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetPassagiere(string Namensbestandteil, System.AsyncCallback callback, object asyncState) {
            // Namensbestandteil is copied into the request as given, null or empty text included.
            GetPassagiereAnfrage inValue = new GetPassagiereAnfrage();
            inValue.Namensbestandteil = Namensbestandteil;
            return ((IBuchungsService)(this)).BeginGetPassagiere(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPassagiereAntwort IBuchungsService.EndGetPassagiere(System.IAsyncResult result) {
            // Returns the reply wrapper for the private overload.
            return base.Channel.EndGetPassagiere(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> EndGetPassagiere(System.IAsyncResult result) {
            // Only the Passagiere collection of the reply is returned.
            GetPassagiereAntwort retVal = ((IBuchungsService)(this)).EndGetPassagiere(result);
            return retVal.Passagiere;
        }

        private System.IAsyncResult OnBeginGetPassagiere(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the search text from index 0, where GetPassagiereAsync placed it; a null entry
            // stays null after the cast.
            string Namensbestandteil = ((string)(inValues[0]));
            return this.BeginGetPassagiere(Namensbestandteil, callback, asyncState);
        }

        private object[] OnEndGetPassagiere(System.IAsyncResult result) {
            // Wraps the collection as the single element of the results array.
            System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> retVal = this.EndGetPassagiere(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPassagiereCompleted(object state) {
            // Raises GetPassagiereCompleted only when a handler is attached.
            if ((this.GetPassagiereCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassagiereCompleted(this, new GetPassagiereCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetPassagiere asynchron.
        /// </summary>
        public void GetPassagiereAsync(string Namensbestandteil) {
            // Forwards with a null userState.
            this.GetPassagiereAsync(Namensbestandteil, null);
        }

        /// <summary>
        /// Startet den Vorgang GetPassagiere asynchron.
        /// </summary>
        public void GetPassagiereAsync(string Namensbestandteil, object userState) {
            // Creates and caches the three GetPassagiere delegates on first use.
            if ((this.onBeginGetPassagiereDelegate == null)) {
                this.onBeginGetPassagiereDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetPassagiere);
            }
            if ((this.onEndGetPassagiereDelegate == null)) {
                this.onEndGetPassagiereDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetPassagiere);
            }
            if ((this.onGetPassagiereCompletedDelegate == null)) {
                this.onGetPassagiereCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassagiereCompleted);
            }
            // The single search text is the only element of the argument array.
            base.InvokeAsync(this.onBeginGetPassagiereDelegate, new object[] {
                        Namensbestandteil}, this.onEndGetPassagiereDelegate, this.onGetPassagiereCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginSavePassagierSet(SavePassagierSetAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the save request to the channel.
            return base.Channel.BeginSavePassagierSet(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSavePassagierSet(System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet, System.AsyncCallback callback, object asyncState) {
            // The caller's collection is placed into the request by reference; it is not copied
            // here.
            SavePassagierSetAnfrage inValue = new SavePassagierSetAnfrage();
            inValue.PassagierSet = PassagierSet;
            return ((IBuchungsService)(this)).BeginSavePassagierSet(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SavePassagierSetAntwort IBuchungsService.EndSavePassagierSet(System.IAsyncResult result) {
            // Returns the reply wrapper, which carries both the statistic text and the new
            // passengers.
            return base.Channel.EndSavePassagierSet(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> EndSavePassagierSet(System.IAsyncResult result, out string Statistik) {
            // Reads two properties from one reply: Statistik goes to the out parameter and
            // NeuePassagiere is the return value. The out parameter is why OnEndSavePassagierSet
            // has to gather both values into its array itself.
            SavePassagierSetAntwort retVal = ((IBuchungsService)(this)).EndSavePassagierSet(result);
            Statistik = retVal.Statistik;
            return retVal.NeuePassagiere;
        }

        private System.IAsyncResult OnBeginSavePassagierSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects index 0 to hold an ObservableCollection of Passagier or null; any
            // other type would throw InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet = ((System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier>)(inValues[0]));
            return this.BeginSavePassagierSet(PassagierSet, callback, asyncState);
        }

        private object[] OnEndSavePassagierSet(System.IAsyncResult result) {
            // Declared only to receive the out value from the private End overload.
            string Statistik;
            System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> retVal = this.EndSavePassagierSet(result, out Statistik);
            // The array holds Statistik first and the collection second, so anything reading
            // e.Results by index relies on this order. Reordering it would hand each value to the
            // other slot.
            return new object[] {
                    Statistik,
                    retVal};
        }

        private void OnSavePassagierSetCompleted(object state) {
            // Raises SavePassagierSetCompleted with the two-element results array if a handler is
            // attached.
            if ((this.SavePassagierSetCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePassagierSetCompleted(this, new SavePassagierSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang SavePassagierSet asynchron.
        /// </summary>
        public void SavePassagierSetAsync(System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet) {
            // Forwards with a null userState.
            this.SavePassagierSetAsync(PassagierSet, null);
        }

        /// <summary>
        /// Startet den Vorgang SavePassagierSet asynchron.
        /// </summary>
        public void SavePassagierSetAsync(System.Collections.ObjectModel.ObservableCollection<WWWings_GO.Passagier> PassagierSet, object userState) {
            // Creates and caches the three SavePassagierSet delegates on first use.
            if ((this.onBeginSavePassagierSetDelegate == null)) {
                this.onBeginSavePassagierSetDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginSavePassagierSet);
            }
            if ((this.onEndSavePassagierSetDelegate == null)) {
                this.onEndSavePassagierSetDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndSavePassagierSet);
            }
            if ((this.onSavePassagierSetCompletedDelegate == null)) {
                this.onSavePassagierSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePassagierSetCompleted);
            }
            // The collection reference is the only element of the argument array that
            // OnBeginSavePassagierSet reads back.
            base.InvokeAsync(this.onBeginSavePassagierSetDelegate, new object[] {
                        PassagierSet}, this.onEndSavePassagierSetDelegate, this.onSavePassagierSetCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginCreateBuchung(CreateBuchungAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the booking request to the channel.
            return base.Channel.BeginCreateBuchung(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateBuchung(int FlugID, int PassagierID, System.AsyncCallback callback, object asyncState) {
            // FlugID and PassagierID are set as given; the client does not check for zero or
            // negative values.
            CreateBuchungAnfrage inValue = new CreateBuchungAnfrage();
            inValue.FlugID = FlugID;
            inValue.PassagierID = PassagierID;
            return ((IBuchungsService)(this)).BeginCreateBuchung(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateBuchungAntwort IBuchungsService.EndCreateBuchung(System.IAsyncResult result) {
            // Returns the reply wrapper for the private overload.
            return base.Channel.EndCreateBuchung(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateBuchung(System.IAsyncResult result) {
            CreateBuchungAntwort retVal = ((IBuchungsService)(this)).EndCreateBuchung(result);
            // Only the Status text of the reply is returned to the caller.
            return retVal.Status;
        }

        private System.IAsyncResult OnBeginCreateBuchung(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Example: CreateBuchungAsync(10, 20) builds inValues {10, 20}, so FlugID is 10 and
            // PassagierID is 20. Both are ints, so swapping the order would still compile and run
            // but send the identifiers in each other's place.
            int FlugID = ((int)(inValues[0]));
            int PassagierID = ((int)(inValues[1]));
            return this.BeginCreateBuchung(FlugID, PassagierID, callback, asyncState);
        }

        private object[] OnEndCreateBuchung(System.IAsyncResult result) {
            // Wraps the status string as the single element of the results array.
            string retVal = this.EndCreateBuchung(result);
            return new object[] {
                    retVal};
        }

        private void OnCreateBuchungCompleted(object state) {
            // Raises CreateBuchungCompleted only when a handler is attached; otherwise the status
            // and any error are dropped.
            if ((this.CreateBuchungCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateBuchungCompleted(this, new CreateBuchungCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang CreateBuchung asynchron.
        /// </summary>
        public void CreateBuchungAsync(int FlugID, int PassagierID) {
            // Forwards with a null userState.
            this.CreateBuchungAsync(FlugID, PassagierID, null);
        }

        /// <summary>
        /// Startet den Vorgang CreateBuchung asynchron.
        /// </summary>
        public void CreateBuchungAsync(int FlugID, int PassagierID, object userState) {
            // Creates and caches the three CreateBuchung delegates on first use.
            if ((this.onBeginCreateBuchungDelegate == null)) {
                this.onBeginCreateBuchungDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginCreateBuchung);
            }
            if ((this.onEndCreateBuchungDelegate == null)) {
                this.onEndCreateBuchungDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndCreateBuchung);
            }
            if ((this.onCreateBuchungCompletedDelegate == null)) {
                this.onCreateBuchungCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateBuchungCompleted);
            }
            // The order FlugID, PassagierID must match the indexes that OnBeginCreateBuchung
            // reads.
            base.InvokeAsync(this.onBeginCreateBuchungDelegate, new object[] {
                        FlugID,
                        PassagierID}, this.onEndCreateBuchungDelegate, this.onCreateBuchungCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IBuchungsService.BeginGetFoto(GetFotoAnfrage request, System.AsyncCallback callback, object asyncState) {
            // Forwards the photo request to the channel.
            return base.Channel.BeginGetFoto(request, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetFoto(string Ort, System.AsyncCallback callback, object asyncState) {
            // Ort is the only field of the request and is passed as given.
            GetFotoAnfrage inValue = new GetFotoAnfrage();
            inValue.Ort = Ort;
            return ((IBuchungsService)(this)).BeginGetFoto(inValue, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFotoAntwort IBuchungsService.EndGetFoto(System.IAsyncResult result) {
            // Returns the reply wrapper for the private overload.
            return base.Channel.EndGetFoto(result);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetFoto(System.IAsyncResult result) {
            GetFotoAntwort retVal = ((IBuchungsService)(this)).EndGetFoto(result);
            // Returns the Foto bytes from the reply without decoding or a length check, so an
            // empty or null array reaches the caller unchanged.
            return retVal.Foto;
        }

        private System.IAsyncResult OnBeginGetFoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads Ort from index 0 of the array built in GetFotoAsync.
            string Ort = ((string)(inValues[0]));
            return this.BeginGetFoto(Ort, callback, asyncState);
        }

        private object[] OnEndGetFoto(System.IAsyncResult result) {
            // The byte array becomes the single element of the results array.
            byte[] retVal = this.EndGetFoto(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFotoCompleted(object state) {
            // Raises GetFotoCompleted only when a handler is attached.
            if ((this.GetFotoCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFotoCompleted(this, new GetFotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang GetFoto asynchron.
        /// </summary>
        public void GetFotoAsync(string Ort) {
            // Forwards with a null userState.
            this.GetFotoAsync(Ort, null);
        }

        /// <summary>
        /// Startet den Vorgang GetFoto asynchron.
        /// </summary>
        public void GetFotoAsync(string Ort, object userState) {
            // Creates and caches the three GetFoto delegates on first use.
            if ((this.onBeginGetFotoDelegate == null)) {
                this.onBeginGetFotoDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginGetFoto);
            }
            if ((this.onEndGetFotoDelegate == null)) {
                this.onEndGetFotoDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndGetFoto);
            }
            if ((this.onGetFotoCompletedDelegate == null)) {
                this.onGetFotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFotoCompleted);
            }
            // Returns at once; the photo bytes arrive only through GetFotoCompleted.
            base.InvokeAsync(this.onBeginGetFotoDelegate, new object[] {
                        Ort}, this.onEndGetFotoDelegate, this.onGetFotoCompletedDelegate, userState);
        }

        /// <summary>
        /// Opening goes through this client's own ICommunicationObject interface rather than a
        /// service operation, so the same InvokeAsync machinery drives a state change of the
        /// client.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is not read; OpenAsync passes null for it.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// EndOpen is called for its effect and for any exception it raises, which InvokeAsync
        /// records as the error.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Open yields no data, so the results array is null; OnOpenCompleted therefore builds
            // arguments without results.
            return null;
        }

        private void OnOpenCompleted(object state) {
            // Raises OpenCompleted only when a handler is attached; an open failure is otherwise
            // not reported.
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang Open asynchron.
        /// </summary>
        public void OpenAsync() {
            // Forwards with a null userState.
            this.OpenAsync(null);
        }

        /// <summary>
        /// Startet den Vorgang Open asynchron.
        /// </summary>
        public void OpenAsync(object userState) {
            // Creates and caches the three Open delegates on first use.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The argument array is null because OnBeginOpen ignores inValues.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Closing uses the ICommunicationObject interface of this client, like OnBeginOpen does
        /// for opening.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is not read; CloseAsync passes null for it.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// EndClose is called for its effect and for any exception, which becomes the error seen by
        /// CloseCompleted handlers.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Close yields no data, so the results array is null.
            return null;
        }

        private void OnCloseCompleted(object state) {
            // Raises CloseCompleted only when a handler is attached.
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IBuchungsService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Startet den Vorgang Close asynchron.
        /// </summary>
        public void CloseAsync() {
            // Forwards with a null userState.
            this.CloseAsync(null);
        }

        /// <summary>
        /// Startet den Vorgang Close asynchron.
        /// </summary>
        public void CloseAsync(object userState) {
            // Creates and caches the three Close delegates on first use.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IBuchungsService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Mirrors OpenAsync: no arguments, and CloseCompleted reports only error, cancellation
            // and userState.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this to build the object behind base.Channel. Returning the nested
        /// class routes every explicit IBuchungsService member of this client through its
        /// BeginInvoke/EndInvoke pairs.
        /// </summary>
        protected override IBuchungsService CreateChannel() {
            return new BuchungsServiceClientChannel(this);
        }

        /// <summary>
        /// Implements IBuchungsService on top of ChannelBase by naming each operation and passing
        /// its single request object as the whole argument list, then casting the reply to the
        /// matching Antwort type. The outer client's explicit interface members call these methods
        /// through base.Channel.
        /// </summary>
        private class BuchungsServiceClientChannel : System.ServiceModel.ClientBase<IBuchungsService>.ChannelBase<IBuchungsService>, IBuchungsService {
            
            /// <summary>
            /// Hands the owning client to ChannelBase, which ties this channel to that client.
            /// </summary>
            public BuchungsServiceClientChannel(System.ServiceModel.ClientBase<IBuchungsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetFlug(GetFlugAnfrage request, System.AsyncCallback callback, object asyncState) {
                // BeginInvoke takes the arguments as an object array; the request object is the
                // whole message, so the array has one element.
                object[] _args = new object[1];
                _args[0] = request;
                // ChannelBase looks the operation up by this name, so the string has to match the
                // operation's name in IBuchungsService.
                System.IAsyncResult _result = base.BeginInvoke("GetFlug", _args, callback, asyncState);
                return _result;
            }
            
            public GetFlugAntwort EndGetFlug(System.IAsyncResult result) {
                // The empty array means the operation returns no out or ref values. EndInvoke's
                // result is cast to GetFlugAntwort, and the cast would throw if the reply had
                // another type.
                object[] _args = new object[0];
                GetFlugAntwort _result = ((GetFlugAntwort)(base.EndInvoke("GetFlug", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFluege(GetFluegeAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Same pattern as BeginGetFlug, with the operation name "GetFluege".
                System.IAsyncResult _result = base.BeginInvoke("GetFluege", _args, callback, asyncState);
                return _result;
            }
            
            public GetFluegeAntwort EndGetFluege(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to GetFluegeAntwort; the empty array again stands for no out
                // values.
                GetFluegeAntwort _result = ((GetFluegeAntwort)(base.EndInvoke("GetFluege", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFlughaefen(GetFlughaefenAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // The empty GetFlughaefenAnfrage is still sent as the single argument.
                System.IAsyncResult _result = base.BeginInvoke("GetFlughaefen", _args, callback, asyncState);
                return _result;
            }
            
            public GetFlughaefenAntwort EndGetFlughaefen(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetFlughaefenAntwort _result = ((GetFlughaefenAntwort)(base.EndInvoke("GetFlughaefen", _args, result)));
                // Casts the reply to GetFlughaefenAntwort before returning it.
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassagier(GetPassagierAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Starts the GetPassagier operation with its request as the only argument.
                System.IAsyncResult _result = base.BeginInvoke("GetPassagier", _args, callback, asyncState);
                return _result;
            }
            
            public GetPassagierAntwort EndGetPassagier(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to GetPassagierAntwort.
                GetPassagierAntwort _result = ((GetPassagierAntwort)(base.EndInvoke("GetPassagier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassagiere(GetPassagiereAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Starts the GetPassagiere operation with its request as the only argument.
                System.IAsyncResult _result = base.BeginInvoke("GetPassagiere", _args, callback, asyncState);
                return _result;
            }
            
            public GetPassagiereAntwort EndGetPassagiere(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to GetPassagiereAntwort.
                GetPassagiereAntwort _result = ((GetPassagiereAntwort)(base.EndInvoke("GetPassagiere", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePassagierSet(SavePassagierSetAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // The save request, holding the passenger collection, is the single argument.
                System.IAsyncResult _result = base.BeginInvoke("SavePassagierSet", _args, callback, asyncState);
                return _result;
            }
            
            public SavePassagierSetAntwort EndSavePassagierSet(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Both Statistik and NeuePassagiere travel inside this one reply object, so no out
                // arguments are needed here.
                SavePassagierSetAntwort _result = ((SavePassagierSetAntwort)(base.EndInvoke("SavePassagierSet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateBuchung(CreateBuchungAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Starts the CreateBuchung operation with its request as the only argument.
                System.IAsyncResult _result = base.BeginInvoke("CreateBuchung", _args, callback, asyncState);
                return _result;
            }
            
            public CreateBuchungAntwort EndCreateBuchung(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to CreateBuchungAntwort, whose Status the outer client returns.
                CreateBuchungAntwort _result = ((CreateBuchungAntwort)(base.EndInvoke("CreateBuchung", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFoto(GetFotoAnfrage request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Starts the GetFoto operation with its request as the only argument.
                System.IAsyncResult _result = base.BeginInvoke("GetFoto", _args, callback, asyncState);
                return _result;
            }
            
            public GetFotoAntwort EndGetFoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to GetFotoAntwort, whose byte array the outer client returns.
                GetFotoAntwort _result = ((GetFotoAntwort)(base.EndInvoke("GetFoto", _args, result)));
                return _result;
            }
        }
    }
}
