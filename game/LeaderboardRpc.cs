/*
 * Wraps the leaderboard call. getLeaderboard serializes a LeaderboardRequest with GameSerializer
 * into bytes and returns a LeaderboardResponseTask built on TaskBase. That task parses ResultBytes
 * into a LeaderboardResponse on the first read of Result and raises typed events from the base's
 * Success, Failure and Completion hooks.
 */
using System;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed class LeaderboardRpc {
	public LeaderboardRpc ()
	{
	}

	/// <summary>
	/// The request goes through a new stream and serializer; ToArray copies the bytes before the
	/// stream is closed.
	/// </summary>
	public static LeaderboardRpc.LeaderboardResponseTask getLeaderboard ( Protos.LeaderboardRequest request )
	{
		MemoryStream stream = new MemoryStream();
		GameSerializer serializer = new GameSerializer();
		serializer.Serialize(stream, request);
		byte[] serializedPayload = stream.ToArray();
		stream.Close();
		
		return new LeaderboardRpc.LeaderboardResponseTask("LeaderboardRpc", "getLeaderboard", serializedPayload);
	}

	public sealed class LeaderboardResponseTask : TaskBase {
		private Protos.LeaderboardResponse result;
		public Protos.LeaderboardResponse Result
		{
			get {
				// The flag is set before parsing, so the bytes are parsed at most once. A failed
				// or early parse leaves that outcome cached.
				if (!cached) {
					cached = true;
					MemoryStream stream = new MemoryStream(ResultBytes);
					GameSerializer serializer = new GameSerializer();
					result = serializer.Deserialize(stream, null, typeof(Protos.LeaderboardResponse)) as Protos.LeaderboardResponse;
					stream.Close();
				}
				return result;
			}
		}
		private bool cached = false;
		
		public LeaderboardResponseTask ( string serviceName, string methodName, byte[] serializedPayload ) : base ( serviceName, methodName, serializedPayload) {}

		public event Action<LeaderboardRpc.LeaderboardResponseTask> Succeeded;
		protected override void Success() {
			if (Succeeded == null) { return; }
			Succeeded(this);
		}

		public event Action<LeaderboardRpc.LeaderboardResponseTask> Failed;
		protected override void Failure() {
			if (Failed == null) { return; }
			Failed(this);
		}

		public event Action<LeaderboardRpc.LeaderboardResponseTask> Completed;
		protected override void Completion() {
			if (Completed == null) { return; }
			Completed(this);
		}
	}
}
