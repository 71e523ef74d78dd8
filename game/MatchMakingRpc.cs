/*
 * Wraps four matchmaking calls that share one request type and one response type. Each static
 * method serializes a MatchMakingRequest with GameSerializer and returns a
 * MatchMakingResponseTask. Only the method string passed to TaskBase differs between the four. The
 * task parses ResultBytes into a MatchMakingResponse once, on the first read of Result, and
 * forwards the base's Success, Failure and Completion hooks to typed events.
 */
using System;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed class MatchMakingRpc {
	public MatchMakingRpc ()
	{
	}

	/// <summary>
	/// The bytes are copied out with ToArray before the stream is closed, then wrapped with the
	/// service and method strings.
	/// </summary>
	public static MatchMakingRpc.MatchMakingResponseTask findPlayer ( Protos.MatchMakingRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new MatchMakingRpc.MatchMakingResponseTask("MatchMakingRpc", "findPlayer", serializedPayload);
	}

	/// <summary>
	/// Identical to findPlayer except for the method string.
	/// </summary>
	public static MatchMakingRpc.MatchMakingResponseTask findNewPlayer ( Protos.MatchMakingRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new MatchMakingRpc.MatchMakingResponseTask("MatchMakingRpc", "findNewPlayer", serializedPayload);
	}

	/// <summary>
	/// Same request and task types; only the method string changes.
	/// </summary>
	public static MatchMakingRpc.MatchMakingResponseTask getPlayer ( Protos.MatchMakingRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new MatchMakingRpc.MatchMakingResponseTask("MatchMakingRpc", "getPlayer", serializedPayload);
	}

	/// <summary>
	/// Same pattern, sent under the method string "initiateRevenge".
	/// </summary>
	public static MatchMakingRpc.MatchMakingResponseTask initiateRevenge ( Protos.MatchMakingRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new MatchMakingRpc.MatchMakingResponseTask("MatchMakingRpc", "initiateRevenge", serializedPayload);
	}

	/// <summary>
	/// One task type serves all four calls, so a handler cannot tell from the type which call
	/// produced it.
	/// </summary>
	public sealed class MatchMakingResponseTask : TaskBase {
		private Protos.MatchMakingResponse result;
		public Protos.MatchMakingResponse Result
		{
			get {
				// The flag is set before Deserialize runs, so a throw or an early read leaves its
				// outcome cached. The "as" cast yields null on a type mismatch.
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.MatchMakingResponse)) as Protos.MatchMakingResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public MatchMakingResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<MatchMakingRpc.MatchMakingResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<MatchMakingRpc.MatchMakingResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<MatchMakingRpc.MatchMakingResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}
}
