/// <summary>
/// Each static method in these classes encodes a request object with GameSerializer into a byte
/// array and wraps it in a typed task along with a fixed service name and method name. The nested
/// task classes inherit from TaskBase and add two things: decoding of the reply bytes into the
/// matching response type, and public events. Result decodes ResultBytes on its first read and
/// caches the object in two per-task fields, with no check of its own that the bytes are present.
/// The Success, Failure and Completion overrides raise Succeeded, Failed and Completed when
/// TaskBase invokes them, passing the task so handlers can read Result. The outer classes hold no
/// fields; all state lives in each task instance.
/// </summary>
public sealed class AuthRpc
{
    /// <summary>
    /// Empty constructor. Every call method here is static, so a caller never needs an instance of
    /// AuthRpc to start a call.
    /// </summary>
    public AuthRpc() {
    }
    /// <summary>
    /// Encodes an AuthGoogleRequest and returns the task that carries it. This method attaches no
    /// handlers to the task, so the caller subscribes to its events.
    /// </summary>
    public static AuthRpc.AuthGoogleResponseTask DoAuthGoogle(Protos.AuthGoogleRequest request)
    {
        using (var DoAuthGoogleMS = new System.IO.MemoryStream()) {
            // A new serializer is made for each call, so no serializer state carries over from one
            // request to the next.
            var DoAuthGoogleSZ = new GameSerializer();
            DoAuthGoogleSZ.Serialize(DoAuthGoogleMS, request);
            // ToArray copies exactly the bytes that were written. For example, a 37-byte encoding
            // gives a 37-element array even when the stream's internal buffer has grown larger.
            // The task receives this copy, and the stream is disposed when the using block ends.
            var DoAuthGoogleBL = DoAuthGoogleMS.ToArray();
            DoAuthGoogleMS.Close();
            // The service and method names are string literals. Renaming the C# class or method
            // leaves the strings passed to TaskBase unchanged, so they must be edited by hand to
            // change them.
            return new AuthRpc.AuthGoogleResponseTask(serviceName: "AuthRpc", methodName: "DoAuthGoogle", serializedPayload: DoAuthGoogleBL);
        }
    }

    /// <summary>
    /// Typed handle for one DoAuthGoogle call. TaskBase is given the names and payload; this
    /// subclass adds decoding of the reply into AuthGoogleResponse and three events that relay the
    /// base's hooks.
    /// </summary>
    public sealed class AuthGoogleResponseTask : TaskBase
    {
        /// <summary>
        /// Decoded reply. It stays at its default until Result is first read, and after that it is
        /// returned as it is.
        /// </summary>
        private Protos.AuthGoogleResponse result;

        /// <summary>
        /// Set before the first decode starts, so decoding is attempted at most once for this task.
        /// </summary>
        private bool cached;

        /// <summary>
        /// Raised from Success. Handlers receive the task itself and can read Result from it.
        /// </summary>
        public event System.Action<AuthRpc.AuthGoogleResponseTask> Succeeded;

        /// <summary>
        /// Raised from Failure. The handler receives the same task object that the factory method
        /// returned.
        /// </summary>
        public event System.Action<AuthRpc.AuthGoogleResponseTask> Failed;

        /// <summary>
        /// Raised from Completion. This class does not define whether it follows Succeeded or
        /// Failed; that order depends on when TaskBase calls the hooks.
        /// </summary>
        public event System.Action<AuthRpc.AuthGoogleResponseTask> Completed;

        /// <summary>
        /// Only forwards the three values to TaskBase. DoAuthGoogle is what supplies the names and
        /// the encoded payload.
        /// </summary>
        public AuthGoogleResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes ResultBytes, which TaskBase supplies, into an AuthGoogleResponse on first
        /// access.
        /// </summary>
        public Protos.AuthGoogleResponse Result
        {
            get {
                // Later reads return the same object instance, so a change one handler makes to it
                // is seen by every other reader of Result.
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                // A MemoryStream built over ResultBytes reads that array in place. If ResultBytes
                // is null, the constructor throws ArgumentNullException.
                using (var AuthGoogleResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var AuthGoogleResponseTaskSZ = new GameSerializer();
                    // The third argument names the type to build, and the cast repeats it. If the
                    // serializer returned an object of any other type, the cast would throw
                    // InvalidCastException here.
                    this.result = (Protos.AuthGoogleResponse)AuthGoogleResponseTaskSZ.Deserialize(AuthGoogleResponseTaskMS, null, typeof(Protos.AuthGoogleResponse));
                    AuthGoogleResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Overrides a TaskBase hook. When no handler is subscribed, the null check makes this do
        /// nothing.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Same pattern as Success, but it raises Failed. A handler that throws here propagates
        /// into whichever TaskBase code called the hook.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed for any subscribers, passing this task.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes an AuthGameCenterRequest the same way as DoAuthGoogle. It differs only in the
    /// request type, the "DoAuthGameCenter" method string and the task class it builds.
    /// </summary>
    public static AuthRpc.AuthGameCenterResponseTask DoAuthGameCenter(Protos.AuthGameCenterRequest request)
    {
        using (var DoAuthGameCenterMS = new System.IO.MemoryStream()) {
            var DoAuthGameCenterSZ = new GameSerializer();
            DoAuthGameCenterSZ.Serialize(DoAuthGameCenterMS, request);
            var DoAuthGameCenterBL = DoAuthGameCenterMS.ToArray();
            DoAuthGameCenterMS.Close();
            // The service string is the same "AuthRpc" for every method of this class; only the
            // method string tells these calls apart.
            return new AuthRpc.AuthGameCenterResponseTask(serviceName: "AuthRpc", methodName: "DoAuthGameCenter", serializedPayload: DoAuthGameCenterBL);
        }
    }

    /// <summary>
    /// Task for DoAuthGameCenter. Its Result decodes into AuthGameCenterResponse, and its events
    /// pass this task type to handlers.
    /// </summary>
    public sealed class AuthGameCenterResponseTask : TaskBase
    {
        private Protos.AuthGameCenterResponse result;

        /// <summary>
        /// Guards the one-time decode. The flag and result belong to this instance only, so two
        /// tasks never share a decoded reply.
        /// </summary>
        private bool cached;

        public event System.Action<AuthRpc.AuthGameCenterResponseTask> Succeeded;

        public event System.Action<AuthRpc.AuthGameCenterResponseTask> Failed;

        public event System.Action<AuthRpc.AuthGameCenterResponseTask> Completed;

        /// <summary>
        /// Passes the name strings and payload straight to the base constructor without checking
        /// them.
        /// </summary>
        public AuthGameCenterResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// On first access it decodes ResultBytes into AuthGameCenterResponse and keeps it; later
        /// reads skip the serializer.
        /// </summary>
        public Protos.AuthGameCenterResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                // Set before decoding begins, so even a second read made during this decode would
                // take the early return.
                this.cached = true;
                using (var AuthGameCenterResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var AuthGameCenterResponseTaskSZ = new GameSerializer();
                    // The target type passed here must match the type the reply bytes were encoded
                    // from, or decoding cannot produce an AuthGameCenterResponse.
                    this.result = (Protos.AuthGameCenterResponse)AuthGameCenterResponseTaskSZ.Deserialize(AuthGameCenterResponseTaskMS, null, typeof(Protos.AuthGameCenterResponse));
                    AuthGameCenterResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Invoked by TaskBase and forwards to Succeeded subscribers.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Forwards to Failed subscribers. Result is not touched here, so a failed task is never
        /// decoded unless a handler reads it.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Forwards to Completed subscribers.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes an AuthGuestRequest and returns a task named "AuthRpc"/"DoAuthGuest". Each call
    /// produces its own task, so two calls with the same request yield two separate tasks.
    /// </summary>
    public static AuthRpc.AuthGuestResponseTask DoAuthGuest(Protos.AuthGuestRequest request)
    {
        using (var DoAuthGuestMS = new System.IO.MemoryStream()) {
            var DoAuthGuestSZ = new GameSerializer();
            DoAuthGuestSZ.Serialize(DoAuthGuestMS, request);
            var DoAuthGuestBL = DoAuthGuestMS.ToArray();
            DoAuthGuestMS.Close();
            return new AuthRpc.AuthGuestResponseTask(serviceName: "AuthRpc", methodName: "DoAuthGuest", serializedPayload: DoAuthGuestBL);
        }
    }

    /// <summary>
    /// Task for DoAuthGuest that decodes its reply as AuthGuestResponse.
    /// </summary>
    public sealed class AuthGuestResponseTask : TaskBase
    {
        private Protos.AuthGuestResponse result;

        private bool cached;

        public event System.Action<AuthRpc.AuthGuestResponseTask> Succeeded;

        public event System.Action<AuthRpc.AuthGuestResponseTask> Failed;

        public event System.Action<AuthRpc.AuthGuestResponseTask> Completed;

        public AuthGuestResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Lazy decode of the guest reply. The first read pays the decoding cost, and later reads
        /// return the cached object.
        /// </summary>
        public Protos.AuthGuestResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                // The stream wraps ResultBytes as it stands at first read. Bytes assigned later
                // are never decoded, because the flag is already set.
                using (var AuthGuestResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var AuthGuestResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.AuthGuestResponse)AuthGuestResponseTaskSZ.Deserialize(AuthGuestResponseTaskMS, null, typeof(Protos.AuthGuestResponse));
                    AuthGuestResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded when subscribed.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed when subscribed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed when subscribed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes an AuthLogoutRequest into the payload of a "DoLogout" task. The method name does not
    /// follow the DoAuth prefix of its neighbours, and the literal must be kept exactly as written.
    /// </summary>
    public static AuthRpc.AuthLogoutResponseTask DoLogout(Protos.AuthLogoutRequest request)
    {
        using (var DoLogoutMS = new System.IO.MemoryStream()) {
            var DoLogoutSZ = new GameSerializer();
            DoLogoutSZ.Serialize(DoLogoutMS, request);
            var DoLogoutBL = DoLogoutMS.ToArray();
            DoLogoutMS.Close();
            return new AuthRpc.AuthLogoutResponseTask(serviceName: "AuthRpc", methodName: "DoLogout", serializedPayload: DoLogoutBL);
        }
    }

    /// <summary>
    /// Task for DoLogout. Result yields an AuthLogoutResponse.
    /// </summary>
    public sealed class AuthLogoutResponseTask : TaskBase
    {
        private Protos.AuthLogoutResponse result;

        private bool cached;

        public event System.Action<AuthRpc.AuthLogoutResponseTask> Succeeded;

        public event System.Action<AuthRpc.AuthLogoutResponseTask> Failed;

        public event System.Action<AuthRpc.AuthLogoutResponseTask> Completed;

        public AuthLogoutResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the logout reply once and caches it in result.
        /// </summary>
        public Protos.AuthLogoutResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                // Same stream-over-ResultBytes pattern; the using block disposes the stream even
                // if Deserialize throws.
                using (var AuthLogoutResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var AuthLogoutResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.AuthLogoutResponse)AuthLogoutResponseTaskSZ.Deserialize(AuthLogoutResponseTaskMS, null, typeof(Protos.AuthLogoutResponse));
                    AuthLogoutResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Relays TaskBase's success hook to Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Relays the failure hook to Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Relays the completion hook to Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes an AuthOpenPlatformRequest and returns a task for "AuthRpc"/"DoAuthOpenPlatform".
    /// </summary>
    public static AuthRpc.AuthOpenPlatformResponseTask DoAuthOpenPlatform(Protos.AuthOpenPlatformRequest request)
    {
        using (var DoAuthOpenPlatformMS = new System.IO.MemoryStream()) {
            var DoAuthOpenPlatformSZ = new GameSerializer();
            DoAuthOpenPlatformSZ.Serialize(DoAuthOpenPlatformMS, request);
            var DoAuthOpenPlatformBL = DoAuthOpenPlatformMS.ToArray();
            DoAuthOpenPlatformMS.Close();
            return new AuthRpc.AuthOpenPlatformResponseTask(serviceName: "AuthRpc", methodName: "DoAuthOpenPlatform", serializedPayload: DoAuthOpenPlatformBL);
        }
    }

    /// <summary>
    /// Task for DoAuthOpenPlatform, decoding into AuthOpenPlatformResponse.
    /// </summary>
    public sealed class AuthOpenPlatformResponseTask : TaskBase
    {
        private Protos.AuthOpenPlatformResponse result;

        private bool cached;

        public event System.Action<AuthRpc.AuthOpenPlatformResponseTask> Succeeded;

        public event System.Action<AuthRpc.AuthOpenPlatformResponseTask> Failed;

        public event System.Action<AuthRpc.AuthOpenPlatformResponseTask> Completed;

        public AuthOpenPlatformResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// First access decodes ResultBytes; every later access returns the stored
        /// AuthOpenPlatformResponse.
        /// </summary>
        public Protos.AuthOpenPlatformResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var AuthOpenPlatformResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var AuthOpenPlatformResponseTaskSZ = new GameSerializer();
                    // The null second argument is passed through to the serializer unchanged.
                    this.result = (Protos.AuthOpenPlatformResponse)AuthOpenPlatformResponseTaskSZ.Deserialize(AuthOpenPlatformResponseTaskMS, null, typeof(Protos.AuthOpenPlatformResponse));
                    AuthOpenPlatformResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Hook override that raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Hook override that raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Hook override that raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }
}

/// <summary>
/// Battle call builders, following the same encode-and-wrap pattern under the service string
/// "BattleRpc".
/// </summary>
public sealed class BattleRpc
{
    /// <summary>
    /// Empty constructor; the class's members are static or nested types.
    /// </summary>
    public BattleRpc() {
    }
    /// <summary>
    /// Encodes a PVESquadRequest and returns a "GetSquadForNode" task. The method string differs
    /// from the task's type name, so the two cannot be derived from each other.
    /// </summary>
    public static BattleRpc.PVESquadResponseTask GetSquadForNode(Protos.PVESquadRequest request)
    {
        using (var GetSquadForNodeMS = new System.IO.MemoryStream()) {
            var GetSquadForNodeSZ = new GameSerializer();
            GetSquadForNodeSZ.Serialize(GetSquadForNodeMS, request);
            var GetSquadForNodeBL = GetSquadForNodeMS.ToArray();
            GetSquadForNodeMS.Close();
            return new BattleRpc.PVESquadResponseTask(serviceName: "BattleRpc", methodName: "GetSquadForNode", serializedPayload: GetSquadForNodeBL);
        }
    }

    /// <summary>
    /// Task for GetSquadForNode, decoding into PVESquadResponse.
    /// </summary>
    public sealed class PVESquadResponseTask : TaskBase
    {
        private Protos.PVESquadResponse result;

        private bool cached;

        public event System.Action<BattleRpc.PVESquadResponseTask> Succeeded;

        public event System.Action<BattleRpc.PVESquadResponseTask> Failed;

        public event System.Action<BattleRpc.PVESquadResponseTask> Completed;

        public PVESquadResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the squad reply once per task.
        /// </summary>
        public Protos.PVESquadResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var PVESquadResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var PVESquadResponseTaskSZ = new GameSerializer();
                    // The cast to PVESquadResponse relies on the serializer building exactly the
                    // type it was given.
                    this.result = (Protos.PVESquadResponse)PVESquadResponseTaskSZ.Deserialize(PVESquadResponseTaskMS, null, typeof(Protos.PVESquadResponse));
                    PVESquadResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes a PVEStatusRequest into a task named "BattleRpc"/"GetPVEStatus".
    /// </summary>
    public static BattleRpc.PVEStatusResponseTask GetPVEStatus(Protos.PVEStatusRequest request)
    {
        using (var GetPVEStatusMS = new System.IO.MemoryStream()) {
            var GetPVEStatusSZ = new GameSerializer();
            GetPVEStatusSZ.Serialize(GetPVEStatusMS, request);
            var GetPVEStatusBL = GetPVEStatusMS.ToArray();
            GetPVEStatusMS.Close();
            return new BattleRpc.PVEStatusResponseTask(serviceName: "BattleRpc", methodName: "GetPVEStatus", serializedPayload: GetPVEStatusBL);
        }
    }

    /// <summary>
    /// Task for GetPVEStatus, decoding into PVEStatusResponse.
    /// </summary>
    public sealed class PVEStatusResponseTask : TaskBase
    {
        private Protos.PVEStatusResponse result;

        private bool cached;

        public event System.Action<BattleRpc.PVEStatusResponseTask> Succeeded;

        public event System.Action<BattleRpc.PVEStatusResponseTask> Failed;

        public event System.Action<BattleRpc.PVEStatusResponseTask> Completed;

        public PVEStatusResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Lazily decodes the status reply, guarded by the cached flag.
        /// </summary>
        public Protos.PVEStatusResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var PVEStatusResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var PVEStatusResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.PVEStatusResponse)PVEStatusResponseTaskSZ.Deserialize(PVEStatusResponseTaskMS, null, typeof(Protos.PVEStatusResponse));
                    PVEStatusResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded for any handlers.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed for any handlers.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed for any handlers.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes a BattleRequest under the method string "DoPVE". DoPVPEvent takes the same request
    /// type and returns the same task class, so the method string is the only thing that separates
    /// the two calls.
    /// </summary>
    public static BattleRpc.BattleResponseTask DoPVE(Protos.BattleRequest request)
    {
        using (var DoPVEMS = new System.IO.MemoryStream()) {
            var DoPVESZ = new GameSerializer();
            DoPVESZ.Serialize(DoPVEMS, request);
            var DoPVEBL = DoPVEMS.ToArray();
            DoPVEMS.Close();
            return new BattleRpc.BattleResponseTask(serviceName: "BattleRpc", methodName: "DoPVE", serializedPayload: DoPVEBL);
        }
    }

    /// <summary>
    /// Task shared by DoPVE and DoPVPEvent; both decode into BattleResponse. Handlers cannot tell
    /// from the type alone which call produced the task.
    /// </summary>
    public sealed class BattleResponseTask : TaskBase
    {
        private Protos.BattleResponse result;

        private bool cached;

        public event System.Action<BattleRpc.BattleResponseTask> Succeeded;

        public event System.Action<BattleRpc.BattleResponseTask> Failed;

        public event System.Action<BattleRpc.BattleResponseTask> Completed;

        public BattleResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the battle reply on first read, the same way whichever of the two methods built
        /// the task.
        /// </summary>
        public Protos.BattleResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var BattleResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var BattleResponseTaskSZ = new GameSerializer();
                    // Changing BattleResponse's encoding affects both DoPVE and DoPVPEvent, since
                    // this single decode path serves both.
                    this.result = (Protos.BattleResponse)BattleResponseTaskSZ.Deserialize(BattleResponseTaskMS, null, typeof(Protos.BattleResponse));
                    BattleResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded, passing the BattleResponseTask.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed, passing the BattleResponseTask.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed, passing the BattleResponseTask.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes a BattleHistoryRequest into a "GetHistory" task.
    /// </summary>
    public static BattleRpc.BattleHistoryResponseTask GetHistory(Protos.BattleHistoryRequest request)
    {
        using (var GetHistoryMS = new System.IO.MemoryStream()) {
            var GetHistorySZ = new GameSerializer();
            GetHistorySZ.Serialize(GetHistoryMS, request);
            var GetHistoryBL = GetHistoryMS.ToArray();
            GetHistoryMS.Close();
            return new BattleRpc.BattleHistoryResponseTask(serviceName: "BattleRpc", methodName: "GetHistory", serializedPayload: GetHistoryBL);
        }
    }

    /// <summary>
    /// Task for GetHistory, decoding into BattleHistoryResponse.
    /// </summary>
    public sealed class BattleHistoryResponseTask : TaskBase
    {
        private Protos.BattleHistoryResponse result;

        private bool cached;

        public event System.Action<BattleRpc.BattleHistoryResponseTask> Succeeded;

        public event System.Action<BattleRpc.BattleHistoryResponseTask> Failed;

        public event System.Action<BattleRpc.BattleHistoryResponseTask> Completed;

        public BattleHistoryResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Lazily decodes the history reply and caches it.
        /// </summary>
        public Protos.BattleHistoryResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var BattleHistoryResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var BattleHistoryResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.BattleHistoryResponse)BattleHistoryResponseTaskSZ.Deserialize(BattleHistoryResponseTaskMS, null, typeof(Protos.BattleHistoryResponse));
                    BattleHistoryResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes a BattleReplayRequest into a "GetReplay" task.
    /// </summary>
    public static BattleRpc.BattleReplayResponseTask GetReplay(Protos.BattleReplayRequest request)
    {
        using (var GetReplayMS = new System.IO.MemoryStream()) {
            var GetReplaySZ = new GameSerializer();
            GetReplaySZ.Serialize(GetReplayMS, request);
            var GetReplayBL = GetReplayMS.ToArray();
            GetReplayMS.Close();
            return new BattleRpc.BattleReplayResponseTask(serviceName: "BattleRpc", methodName: "GetReplay", serializedPayload: GetReplayBL);
        }
    }

    /// <summary>
    /// Task for GetReplay, decoding into BattleReplayResponse.
    /// </summary>
    public sealed class BattleReplayResponseTask : TaskBase
    {
        private Protos.BattleReplayResponse result;

        private bool cached;

        public event System.Action<BattleRpc.BattleReplayResponseTask> Succeeded;

        public event System.Action<BattleRpc.BattleReplayResponseTask> Failed;

        public event System.Action<BattleRpc.BattleReplayResponseTask> Completed;

        public BattleReplayResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the replay reply once and returns the cached object on later reads.
        /// </summary>
        public Protos.BattleReplayResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var BattleReplayResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var BattleReplayResponseTaskSZ = new GameSerializer();
                    // The whole ResultBytes array is handed to the serializer through the stream;
                    // no length or offset is applied.
                    this.result = (Protos.BattleReplayResponse)BattleReplayResponseTaskSZ.Deserialize(BattleReplayResponseTaskMS, null, typeof(Protos.BattleReplayResponse));
                    BattleReplayResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Reuses BattleResponseTask rather than having its own task class. The payload is built
    /// exactly as in DoPVE; only the "DoPVPEvent" string differs.
    /// </summary>
    public static BattleRpc.BattleResponseTask DoPVPEvent(Protos.BattleRequest request)
    {
        using (var DoPVPEventMS = new System.IO.MemoryStream()) {
            var DoPVPEventSZ = new GameSerializer();
            DoPVPEventSZ.Serialize(DoPVPEventMS, request);
            var DoPVPEventBL = DoPVPEventMS.ToArray();
            DoPVPEventMS.Close();
            return new BattleRpc.BattleResponseTask(serviceName: "BattleRpc", methodName: "DoPVPEvent", serializedPayload: DoPVPEventBL);
        }
    }
}

/// <summary>
/// Single-method builder under the service string "BurstlyRpc".
/// </summary>
public sealed class BurstlyRpc
{
    public BurstlyRpc() {
    }
    /// <summary>
    /// Encodes a BurstlyRequest into a "TrackBurstlyEvent" task. Whether the caller reads the
    /// decoded reply is left to the caller.
    /// </summary>
    public static BurstlyRpc.BurstlyResponseTask TrackBurstlyEvent(Protos.BurstlyRequest request)
    {
        using (var TrackBurstlyEventMS = new System.IO.MemoryStream()) {
            var TrackBurstlyEventSZ = new GameSerializer();
            TrackBurstlyEventSZ.Serialize(TrackBurstlyEventMS, request);
            var TrackBurstlyEventBL = TrackBurstlyEventMS.ToArray();
            TrackBurstlyEventMS.Close();
            return new BurstlyRpc.BurstlyResponseTask(serviceName: "BurstlyRpc", methodName: "TrackBurstlyEvent", serializedPayload: TrackBurstlyEventBL);
        }
    }

    /// <summary>
    /// Task for TrackBurstlyEvent, decoding into BurstlyResponse.
    /// </summary>
    public sealed class BurstlyResponseTask : TaskBase
    {
        private Protos.BurstlyResponse result;

        private bool cached;

        public event System.Action<BurstlyRpc.BurstlyResponseTask> Succeeded;

        public event System.Action<BurstlyRpc.BurstlyResponseTask> Failed;

        public event System.Action<BurstlyRpc.BurstlyResponseTask> Completed;

        public BurstlyResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the reply only if Result is read. A caller that subscribes only to Completed and
        /// never reads Result never triggers a decode.
        /// </summary>
        public Protos.BurstlyResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var BurstlyResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var BurstlyResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.BurstlyResponse)BurstlyResponseTaskSZ.Deserialize(BurstlyResponseTaskMS, null, typeof(Protos.BurstlyResponse));
                    BurstlyResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }
}

/// <summary>
/// Single-method builder under the service string "ContentRpc".
/// </summary>
public sealed class ContentRpc
{
    public ContentRpc() {
    }
    /// <summary>
    /// Encodes a MetadataRequest into a "GetMetadata" task.
    /// </summary>
    public static ContentRpc.MetadataResponseTask GetMetadata(Protos.MetadataRequest request)
    {
        using (var GetMetadataMS = new System.IO.MemoryStream()) {
            var GetMetadataSZ = new GameSerializer();
            GetMetadataSZ.Serialize(GetMetadataMS, request);
            var GetMetadataBL = GetMetadataMS.ToArray();
            GetMetadataMS.Close();
            return new ContentRpc.MetadataResponseTask(serviceName: "ContentRpc", methodName: "GetMetadata", serializedPayload: GetMetadataBL);
        }
    }

    /// <summary>
    /// Task for GetMetadata, decoding into MetadataResponse.
    /// </summary>
    public sealed class MetadataResponseTask : TaskBase
    {
        private Protos.MetadataResponse result;

        private bool cached;

        public event System.Action<ContentRpc.MetadataResponseTask> Succeeded;

        public event System.Action<ContentRpc.MetadataResponseTask> Failed;

        public event System.Action<ContentRpc.MetadataResponseTask> Completed;

        public MetadataResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Lazy, cached decode of the metadata reply.
        /// </summary>
        public Protos.MetadataResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var MetadataResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var MetadataResponseTaskSZ = new GameSerializer();
                    // The decoded MetadataResponse is stored in result before it is returned,
                    // which is what lets the early-return branch serve later reads.
                    this.result = (Protos.MetadataResponse)MetadataResponseTaskSZ.Deserialize(MetadataResponseTaskMS, null, typeof(Protos.MetadataResponse));
                    MetadataResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }
}

/// <summary>
/// Builders under the service string "GameRpc". The two localization methods share one request type
/// and one task class.
/// </summary>
public sealed class GameRpc
{
    public GameRpc() {
    }
    /// <summary>
    /// Encodes a GameDataRequest into a "GetGameData" task.
    /// </summary>
    public static GameRpc.GameDataResponseTask GetGameData(Protos.GameDataRequest request)
    {
        using (var GetGameDataMS = new System.IO.MemoryStream()) {
            var GetGameDataSZ = new GameSerializer();
            GetGameDataSZ.Serialize(GetGameDataMS, request);
            var GetGameDataBL = GetGameDataMS.ToArray();
            GetGameDataMS.Close();
            return new GameRpc.GameDataResponseTask(serviceName: "GameRpc", methodName: "GetGameData", serializedPayload: GetGameDataBL);
        }
    }

    /// <summary>
    /// Task for GetGameData, decoding into GameDataResponse.
    /// </summary>
    public sealed class GameDataResponseTask : TaskBase
    {
        private Protos.GameDataResponse result;

        private bool cached;

        public event System.Action<GameRpc.GameDataResponseTask> Succeeded;

        public event System.Action<GameRpc.GameDataResponseTask> Failed;

        public event System.Action<GameRpc.GameDataResponseTask> Completed;

        public GameDataResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the game data reply once. Larger replies make the first read correspondingly
        /// slower, while later reads are just a field return.
        /// </summary>
        public Protos.GameDataResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var GameDataResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var GameDataResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.GameDataResponse)GameDataResponseTaskSZ.Deserialize(GameDataResponseTaskMS, null, typeof(Protos.GameDataResponse));
                    GameDataResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes a LocalizationBundleRequest into a "GetLocalizationBundle" task.
    /// </summary>
    public static GameRpc.LocalizationBundleResponseTask GetLocalizationBundle(Protos.LocalizationBundleRequest request)
    {
        using (var GetLocalizationBundleMS = new System.IO.MemoryStream()) {
            var GetLocalizationBundleSZ = new GameSerializer();
            GetLocalizationBundleSZ.Serialize(GetLocalizationBundleMS, request);
            var GetLocalizationBundleBL = GetLocalizationBundleMS.ToArray();
            GetLocalizationBundleMS.Close();
            return new GameRpc.LocalizationBundleResponseTask(serviceName: "GameRpc", methodName: "GetLocalizationBundle", serializedPayload: GetLocalizationBundleBL);
        }
    }

    /// <summary>
    /// Task shared by GetLocalizationBundle and GetLocalizationQuestBundle, decoding into
    /// LocalizationBundleResponse in both cases.
    /// </summary>
    public sealed class LocalizationBundleResponseTask : TaskBase
    {
        private Protos.LocalizationBundleResponse result;

        private bool cached;

        public event System.Action<GameRpc.LocalizationBundleResponseTask> Succeeded;

        public event System.Action<GameRpc.LocalizationBundleResponseTask> Failed;

        public event System.Action<GameRpc.LocalizationBundleResponseTask> Completed;

        public LocalizationBundleResponseTask(string serviceName, string methodName, byte[] serializedPayload)
            : base(serviceName: serviceName, methodName: methodName, serializedPayload: serializedPayload)
        {
        }

        /// <summary>
        /// Decodes the bundle reply on first read, whichever of the two methods created the task.
        /// </summary>
        public Protos.LocalizationBundleResponse Result
        {
            get {
                if (this.cached) {
                    return this.result;
                }
                this.cached = true;
                using (var LocalizationBundleResponseTaskMS = new System.IO.MemoryStream(this.ResultBytes)) {
                    var LocalizationBundleResponseTaskSZ = new GameSerializer();
                    this.result = (Protos.LocalizationBundleResponse)LocalizationBundleResponseTaskSZ.Deserialize(LocalizationBundleResponseTaskMS, null, typeof(Protos.LocalizationBundleResponse));
                    LocalizationBundleResponseTaskMS.Close();
                    return this.result;
                }
            }
        }

        /// <summary>
        /// Raises Succeeded.
        /// </summary>
        protected override void Success()
        {
            if (this.Succeeded != null) {
                this.Succeeded(this);
            }
        }

        /// <summary>
        /// Raises Failed.
        /// </summary>
        protected override void Failure()
        {
            if (this.Failed != null) {
                this.Failed(this);
            }
        }

        /// <summary>
        /// Raises Completed.
        /// </summary>
        protected override void Completion()
        {
            if (this.Completed != null) {
                this.Completed(this);
            }
        }
    }

    /// <summary>
    /// Encodes the same LocalizationBundleRequest type as GetLocalizationBundle, but under the
    /// method string "GetLocalizationQuestBundle". It returns the shared
    /// LocalizationBundleResponseTask, so its reply is decoded through that class's Result.
    /// </summary>
    public static GameRpc.LocalizationBundleResponseTask GetLocalizationQuestBundle(Protos.LocalizationBundleRequest request)
    {
        using (var GetLocalizationQuestBundleMS = new System.IO.MemoryStream()) {
            var GetLocalizationQuestBundleSZ = new GameSerializer();
            GetLocalizationQuestBundleSZ.Serialize(GetLocalizationQuestBundleMS, request);
            var GetLocalizationQuestBundleBL = GetLocalizationQuestBundleMS.ToArray();
            GetLocalizationQuestBundleMS.Close();
            return new GameRpc.LocalizationBundleResponseTask(serviceName: "GameRpc", methodName: "GetLocalizationQuestBundle", serializedPayload: GetLocalizationQuestBundleBL);
        }
    }
}
