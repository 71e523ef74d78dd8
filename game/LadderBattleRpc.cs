/*
 * Wraps the four ladder calls so callers work with typed request and response messages instead of
 * bytes. Each static method serializes its request with GameSerializer into a byte array and hands
 * that array, plus a service name and a method name, to a new task object built on TaskBase. Each
 * nested task class turns the base's ResultBytes into its own response type the first time Result
 * is read, then keeps that object. It also raises typed Succeeded, Failed and Completed events
 * when the base calls its Success, Failure and Completion overrides.
 */
using System;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Holds no instance state, so every call goes through the static methods; the constructor does
/// nothing.
/// </summary>
public sealed class LadderBattleRpc {
	public LadderBattleRpc ()
	{
	}

	/// <summary>
	/// Each static method repeats the same steps: write the request into a fresh MemoryStream, copy
	/// the written bytes out, close the stream, then build the task. A new serializer is made per
	/// call, so nothing is shared between calls.
	/// </summary>
	public static LadderBattleRpc.LadderSquadResponseTask GetLadderSquad ( Protos.LadderSquadRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		// ToArray copies only the written bytes, which is why the array stays usable after the
		// stream is closed on the next line.
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		// The service string is the same for all four methods here; only the method string and the
		// task type change between them.
		return new LadderBattleRpc.LadderSquadResponseTask("LadderBattleRpc", "GetLadderSquad", serializedPayload);
	}

	/// <summary>
	/// Same serialize-then-wrap steps; its result is read as a LadderBoardPlayerResponse.
	/// </summary>
	public static LadderBattleRpc.LadderBoardPlayerResponseTask GetLadderBoardPlayer ( Protos.LadderBoardPlayerRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new LadderBattleRpc.LadderBoardPlayerResponseTask("LadderBattleRpc", "GetLadderBoardPlayer", serializedPayload);
	}

	/// <summary>
	/// The method string sent is "LadderBoardBattle", while the task type is
	/// LadderBattleResponseTask.
	/// </summary>
	public static LadderBattleRpc.LadderBattleResponseTask LadderBoardBattle ( Protos.LadderBattleRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new LadderBattleRpc.LadderBattleResponseTask("LadderBattleRpc", "LadderBoardBattle", serializedPayload);
	}

	/// <summary>
	/// Same steps again; the task parses its result as a ClaimLadderBoardRankRewardResponse.
	/// </summary>
	public static LadderBattleRpc.ClaimLadderBoardRankRewardResponseTask ClaimLadderBoardRankReward ( Protos.ClaimLadderBoardRankRewardRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new LadderBattleRpc.ClaimLadderBoardRankRewardResponseTask("LadderBattleRpc", "ClaimLadderBoardRankReward", serializedPayload);
	}

	/// <summary>
	/// Adds a typed, lazily parsed Result and typed events on top of TaskBase; the other three task
	/// classes here follow the same layout with their own response types.
	/// </summary>
	public sealed class LadderSquadResponseTask : TaskBase {
		private Protos.LadderSquadResponse result;
		public Protos.LadderSquadResponse Result
		{
			get {
				// The flag is set before parsing, so ResultBytes is parsed at most once per task.
				// If Deserialize throws, later reads return the still-null result. A read made
				// before the base has filled ResultBytes fixes whatever it parsed then.
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					// The "as" cast gives null rather than throwing if the deserialized object is
					// not a LadderSquadResponse.
					result = serializer.Deserialize(stream, null, typeof(Protos.LadderSquadResponse)) as Protos.LadderSquadResponse;
					stream.Close();
				}
				return result;
			}
		}
		/// <summary>
		/// Starts false so the first read of Result does the parse; nothing here ever resets it.
		/// </summary>
		private bool cached = false;
		
		public LadderSquadResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		/// <summary>
		/// Handlers receive the task itself, so they can read Result or other base members.
		/// </summary>
		public event Action<LadderBattleRpc.LadderSquadResponseTask> Succeeded;
		protected override void Success() {
			// With no subscribers the override just returns.
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<LadderBattleRpc.LadderSquadResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<LadderBattleRpc.LadderSquadResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}

	public sealed class LadderBoardPlayerResponseTask : TaskBase {
		private Protos.LadderBoardPlayerResponse result;
		public Protos.LadderBoardPlayerResponse Result
		{
			get {
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.LadderBoardPlayerResponse)) as Protos.LadderBoardPlayerResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public LadderBoardPlayerResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<LadderBattleRpc.LadderBoardPlayerResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<LadderBattleRpc.LadderBoardPlayerResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<LadderBattleRpc.LadderBoardPlayerResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}

	public sealed class LadderBattleResponseTask : TaskBase {
		private Protos.LadderBattleResponse result;
		public Protos.LadderBattleResponse Result
		{
			get {
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.LadderBattleResponse)) as Protos.LadderBattleResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public LadderBattleResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<LadderBattleRpc.LadderBattleResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<LadderBattleRpc.LadderBattleResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<LadderBattleRpc.LadderBattleResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}

	public sealed class ClaimLadderBoardRankRewardResponseTask : TaskBase {
		private Protos.ClaimLadderBoardRankRewardResponse result;
		public Protos.ClaimLadderBoardRankRewardResponse Result
		{
			get {
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.ClaimLadderBoardRankRewardResponse)) as Protos.ClaimLadderBoardRankRewardResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public ClaimLadderBoardRankRewardResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<LadderBattleRpc.ClaimLadderBoardRankRewardResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<LadderBattleRpc.ClaimLadderBoardRankRewardResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<LadderBattleRpc.ClaimLadderBoardRankRewardResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}
}
