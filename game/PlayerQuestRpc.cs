/*
 * Wraps two quest calls. Each static method serializes its request with GameSerializer into a byte
 * array and returns a task built on TaskBase with the service and method strings. Each task class
 * parses ResultBytes into its own response type the first time Result is read and keeps that
 * object afterwards. Each one raises typed Succeeded, Failed and Completed events when the base
 * invokes its overrides.
 */
using System;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed class PlayerQuestRpc {
	public PlayerQuestRpc ()
	{
	}

	/// <summary>
	/// A new stream and serializer are made per call; ToArray copies the written bytes so closing
	/// the stream does not affect the payload.
	/// </summary>
	public static PlayerQuestRpc.PlayerQuestInfoResponseTask GetPlayerQuestInfos ( Protos.PlayerQuestInfoRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new PlayerQuestRpc.PlayerQuestInfoResponseTask("PlayerQuestRpc", "GetPlayerQuestInfos", serializedPayload);
	}

	/// <summary>
	/// Same steps, with its own request, method string and task type.
	/// </summary>
	public static PlayerQuestRpc.ClaimQuestResponseTask ClaimQuest ( Protos.ClaimQuestRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new PlayerQuestRpc.ClaimQuestResponseTask("PlayerQuestRpc", "ClaimQuest", serializedPayload);
	}

	/// <summary>
	/// Pairs a lazily parsed PlayerQuestInfoResponse with typed events; ClaimQuestResponseTask
	/// below has the same layout.
	/// </summary>
	public sealed class PlayerQuestInfoResponseTask : TaskBase {
		private Protos.PlayerQuestInfoResponse result;
		public Protos.PlayerQuestInfoResponse Result
		{
			get {
				// The flag is set before parsing, so ResultBytes is parsed at most once. If that
				// parse throws or runs too early, the outcome stays cached.
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.PlayerQuestInfoResponse)) as Protos.PlayerQuestInfoResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public PlayerQuestInfoResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		/// <summary>
		/// Each event is checked for null before raising, so a task with no handlers completes
		/// silently.
		/// </summary>
		public event Action<PlayerQuestRpc.PlayerQuestInfoResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<PlayerQuestRpc.PlayerQuestInfoResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<PlayerQuestRpc.PlayerQuestInfoResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}

	public sealed class ClaimQuestResponseTask : TaskBase {
		private Protos.ClaimQuestResponse result;
		public Protos.ClaimQuestResponse Result
		{
			get {
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.ClaimQuestResponse)) as Protos.ClaimQuestResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public ClaimQuestResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<PlayerQuestRpc.ClaimQuestResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<PlayerQuestRpc.ClaimQuestResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<PlayerQuestRpc.ClaimQuestResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}
}
