/*
 * Wraps each method of the PlayerRpc service in a static call that serializes a request message
 * with GameSerializer into a byte array and hands it, with the service and method names, to a new
 * task object derived from TaskBase. Each nested task type pairs with one response message. It
 * exposes Succeeded, Failed and Completed events, which its TaskBase overrides raise, and a Result
 * property that decodes ResultBytes into that message on first read. Several calls share a task
 * type: Reset, ResetPlayerQuest and battleCheat return the same PlayerResponseTask as GetPlayer,
 * and ClaimAchievement reuses the task type of GetAchievements.
 */
using System;
using System.IO;
using Protos;

/// <summary> Class for sending RPC calls to the PlayerRpc RPC service. </summary>
public sealed class PlayerRpc
{
	/// <summary>
	/// Task returned by SubmitHelpRequest. The constructor only forwards its three arguments to
	/// TaskBase, so the service and method strings passed in decide which RPC method the payload is
	/// tagged for.
	/// </summary>
	public sealed class HelpResponseTask : global::TaskBase
	{
		public HelpResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		/// <summary>
		/// Each event is raised only from its matching override below and passes the task itself,
		/// so a handler can read Result without capturing the task in a closure.
		/// </summary>
		public event Action<HelpResponseTask> Succeeded;

		public event Action<HelpResponseTask> Failed;

        public event Action<HelpResponseTask> Completed;

		/// <summary>
		/// Decodes ResultBytes lazily. The first get deserializes into the result field and sets
		/// cached, and later gets return that same object without reparsing, so every handler that
		/// reads Result shares one instance.
		/// </summary>
		public HelpResponse Result
		{
			get
            {
				if (!cached)
                {
					// cached is set before the parse, so the decode is attempted at most once per
					// task.
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					// The typeof argument and the cast name the same message type; if they
					// differed, the cast of the deserialized object would fail.
					result = (HelpResponse)serializer.Deserialize(reader, null, typeof(global::Protos.HelpResponse));
					// Closing releases only this reader stream; the ResultBytes array it wrapped
					// is not modified.
					reader.Close();
				}

				return result;
			}
		}

		/// <summary>
		/// These three overrides are the TaskBase hooks. Each does nothing when no handler is
		/// attached, because an event field stays null until something subscribes.
		/// </summary>
		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		/// <summary>
		/// Backing fields for Result: result stays null and cached stays false until Result is
		/// first read.
		/// </summary>
		private HelpResponse result;

		private bool cached;
	}

	/// <summary>
	/// Serializes the request and returns a HelpResponseTask tagged with service PlayerRpc and
	/// method SubmitHelpRequest. No reply is read here; callers get it through the task's events
	/// and Result.
	/// </summary>
	public static HelpResponseTask SubmitHelpRequest(HelpRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        // ToArray copies only the bytes written, not the stream's spare capacity, so the payload
        // length equals the serialized message length.
        var serializedPayload = ms.ToArray();
        ms.Close();
        // These two strings are the only information passed to TaskBase about which RPC method the
        // payload belongs to.
        return new PlayerRpc.HelpResponseTask("PlayerRpc", "SubmitHelpRequest", serializedPayload);
	}

	/// <summary>
	/// Task type shared by GetPlayer, Reset, ResetPlayerQuest and battleCheat, all of which decode
	/// their reply as a PlayerResponse. It behaves like HelpResponseTask apart from the message
	/// type.
	/// </summary>
	public sealed class PlayerResponseTask : global::TaskBase
	{
		public PlayerResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<PlayerResponseTask> Succeeded;

		public event Action<PlayerResponseTask> Failed;

        public event Action<PlayerResponseTask> Completed;

		/// <summary>
		/// Uses the same once-only decode as HelpResponseTask.Result, yielding a PlayerResponse.
		/// </summary>
		public PlayerResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (PlayerResponse)serializer.Deserialize(reader, null, typeof(global::Protos.PlayerResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private PlayerResponse result;

		private bool cached;
	}

	/// <summary>
	/// Builds a GetPlayer task from a PlayerRequest, using the same serialize, copy and close steps
	/// as SubmitHelpRequest.
	/// </summary>
	public static PlayerResponseTask GetPlayer(PlayerRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new PlayerRpc.PlayerResponseTask("PlayerRpc", "GetPlayer", serializedPayload);
	}

	/// <summary>
	/// Task for GetGameEvent that decodes a GameEventResponse with the same lazy caching and event
	/// hooks.
	/// </summary>
	public sealed class GameEventResponseTask : global::TaskBase
	{
		public GameEventResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<GameEventResponseTask> Succeeded;

		public event Action<GameEventResponseTask> Failed;

        public event Action<GameEventResponseTask> Completed;

		public GameEventResponse Result
		{
			get
            {
				if (!this.cached)
                {
					this.cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					// The cast and typeof both use the short type name, so they stay consistent
					// with each other.
					this.result = (GameEventResponse)serializer.Deserialize(reader, null, typeof(GameEventResponse));
					reader.Close();
				}

				return this.result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

        private GameEventResponse result;

		private bool cached;
	}

	/// <summary>
	/// Uses the same serialize-then-wrap steps as the other wrappers, with method name
	/// GetGameEvent.
	/// </summary>
	public static GameEventResponseTask GetGameEvent(GameEventRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new GameEventResponseTask("PlayerRpc", "GetGameEvent", serializedPayload);
	}

	/// <summary>
	/// Reset takes the same PlayerRequest as GetPlayer and expects a PlayerResponse, so it reuses
	/// PlayerResponseTask; only the method string differs.
	/// </summary>
	public static PlayerResponseTask Reset(PlayerRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new PlayerResponseTask("PlayerRpc", "Reset", serializedPayload);
	}

	/// <summary>
	/// Task for UpdateFtueState that decodes an UpdateFtueStateResponse once and caches it.
	/// </summary>
	public sealed class UpdateFtueStateResponseTask : global::TaskBase
	{
		public UpdateFtueStateResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<UpdateFtueStateResponseTask> Succeeded;

		public event Action<UpdateFtueStateResponseTask> Failed;

        public event Action<UpdateFtueStateResponseTask> Completed;

		public UpdateFtueStateResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (UpdateFtueStateResponse)serializer.Deserialize(reader, null, typeof(global::Protos.UpdateFtueStateResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private UpdateFtueStateResponse result;

		private bool cached;
	}

	/// <summary>
	/// Wraps an UpdateFtueStateRequest payload in a task tagged with method UpdateFtueState.
	/// </summary>
	public static UpdateFtueStateResponseTask UpdateFtueState(UpdateFtueStateRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new UpdateFtueStateResponseTask("PlayerRpc", "UpdateFtueState", serializedPayload);
	}

	/// <summary>
	/// Task for UpdatePlayer, whose reply is decoded as a PlayerUpdateResponse rather than the
	/// PlayerResponse used by GetPlayer.
	/// </summary>
	public sealed class PlayerUpdateResponseTask : global::TaskBase
	{
		public PlayerUpdateResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<PlayerUpdateResponseTask> Succeeded;

		public event Action<PlayerUpdateResponseTask> Failed;

        public event Action<PlayerUpdateResponseTask> Completed;

		public PlayerUpdateResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (PlayerUpdateResponse)serializer.Deserialize(reader, null, typeof(global::Protos.PlayerUpdateResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private PlayerUpdateResponse result;

		private bool cached;
	}

	/// <summary>
	/// Serializes a PlayerUpdateRequest and tags the task with method UpdatePlayer.
	/// </summary>
	public static PlayerUpdateResponseTask UpdatePlayer(PlayerUpdateRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new PlayerUpdateResponseTask("PlayerRpc", "UpdatePlayer", serializedPayload);
	}

	/// <summary>
	/// Task for DoShareIncentive that decodes a ShareIncentiveResponse with the same caching and
	/// events as its siblings.
	/// </summary>
	public sealed class ShareIncentiveResponseTask : TaskBase
	{
		public ShareIncentiveResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<ShareIncentiveResponseTask> Succeeded;

		public event Action<ShareIncentiveResponseTask> Failed;

        public event Action<ShareIncentiveResponseTask> Completed;

		public ShareIncentiveResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (ShareIncentiveResponse)serializer.Deserialize(reader, null, typeof(global::Protos.ShareIncentiveResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private ShareIncentiveResponse result;

		private bool cached;
	}

	/// <summary>
	/// Wraps a ShareIncentiveRequest payload in a task tagged with method DoShareIncentive.
	/// </summary>
	public static ShareIncentiveResponseTask DoShareIncentive(ShareIncentiveRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new ShareIncentiveResponseTask("PlayerRpc", "DoShareIncentive", serializedPayload);
	}

	/// <summary>
	/// Shared by GetAchievements and ClaimAchievement, which both decode replies as
	/// AchievementResponse. A handler therefore cannot tell from the type which call produced a
	/// reply and must rely on which task instance it subscribed to.
	/// </summary>
	public sealed class AchievementResponseTask : global::TaskBase
	{
		public AchievementResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<AchievementResponseTask> Succeeded;

		public event Action<AchievementResponseTask> Failed;

        public event Action<AchievementResponseTask> Completed;

		public AchievementResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (AchievementResponse)serializer.Deserialize(reader, null, typeof(global::Protos.AchievementResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private AchievementResponse result;

		private bool cached;
	}

	/// <summary>
	/// Serializes an AchievementRequest and tags the task with method GetAchievements.
	/// </summary>
	public static AchievementResponseTask GetAchievements(AchievementRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new AchievementResponseTask("PlayerRpc", "GetAchievements", serializedPayload);
	}

	/// <summary>
	/// Takes a ClaimAchievementRequest but returns the same task type as GetAchievements; only the
	/// method string ClaimAchievement distinguishes the call.
	/// </summary>
	public static AchievementResponseTask ClaimAchievement(ClaimAchievementRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new AchievementResponseTask("PlayerRpc", "ClaimAchievement", serializedPayload);
	}

	/// <summary>
	/// Uses a PlayerRequest and returns a PlayerResponseTask, as GetPlayer and Reset do, with
	/// method name ResetPlayerQuest.
	/// </summary>
	public static PlayerResponseTask ResetPlayerQuest(PlayerRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new PlayerResponseTask("PlayerRpc", "ResetPlayerQuest", serializedPayload);
	}

	/// <summary>
	/// The method string matches the lowercase wrapper name battleCheat. The request is a
	/// BattleCheatRequest, yet the reply is decoded as a PlayerResponse.
	/// </summary>
	public static PlayerResponseTask battleCheat(BattleCheatRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new PlayerResponseTask("PlayerRpc", "battleCheat", serializedPayload);
	}

	/// <summary>
	/// Task for GetRandomName that decodes a GetRandomNameResponse once and caches it.
	/// </summary>
	public sealed class GetRandomNameResponseTask : global::TaskBase
	{
		public GetRandomNameResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<GetRandomNameResponseTask> Succeeded;

		public event Action<GetRandomNameResponseTask> Failed;

        public event Action<GetRandomNameResponseTask> Completed;

		public GetRandomNameResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (GetRandomNameResponse)serializer.Deserialize(reader, null, typeof(global::Protos.GetRandomNameResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private GetRandomNameResponse result;

		private bool cached;
	}

	/// <summary>
	/// Serializes a GetRandomNameRequest and tags the task with method GetRandomName.
	/// </summary>
	public static GetRandomNameResponseTask GetRandomName(GetRandomNameRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new GetRandomNameResponseTask("PlayerRpc", "GetRandomName", serializedPayload);
	}

	/// <summary>
	/// Task for GetPlayerLoginInfo that decodes a GetPlayerLoginInfoResponse with the same lazy
	/// caching.
	/// </summary>
	public sealed class GetPlayerLoginInfoResponseTask : global::TaskBase
	{
		public GetPlayerLoginInfoResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<GetPlayerLoginInfoResponseTask> Succeeded;

		public event Action<GetPlayerLoginInfoResponseTask> Failed;

        public event Action<GetPlayerLoginInfoResponseTask> Completed;

		public GetPlayerLoginInfoResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (GetPlayerLoginInfoResponse)serializer.Deserialize(reader, null, typeof(global::Protos.GetPlayerLoginInfoResponse));
					reader.Close();
				}

				return result;
			}
		}

		protected override void Success()
		{
			if (this.Succeeded != null)
            {
				this.Succeeded(this);
			}
		}

		protected override void Failure()
		{
			if (this.Failed != null)
            {
				this.Failed(this);
			}
		}

		protected override void Completion()
		{
			if (this.Completed != null)
            {
				this.Completed(this);
			}
		}

		private GetPlayerLoginInfoResponse result;

		private bool cached;
	}

	/// <summary>
	/// Serializes a GetPlayerLoginInfoRequest and tags the task with method GetPlayerLoginInfo.
	/// </summary>
	public static GetPlayerLoginInfoResponseTask GetPlayerLoginInfo(GetPlayerLoginInfoRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        return new GetPlayerLoginInfoResponseTask("PlayerRpc", "GetPlayerLoginInfo", serializedPayload);
	}
}
