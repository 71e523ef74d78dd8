/*
 * Wraps the single ClaimPveAward method of the PveAwardRpc service. The static call serializes a
 * PveAwardRequest with GameSerializer and returns a ClaimPvEResponseTask, whose events are raised
 * by the TaskBase hooks and whose Result decodes ResultBytes into a ClaimPvEResponse once and
 * caches it.
 */
using System;
using System.IO;
using Protos;

/// <summary> Class for sending RPC calls to the PveAwardRpc RPC service. </summary>
public sealed class PveAwardRpc
{
	public sealed class ClaimPvEResponseTask : TaskBase
	{
		public ClaimPvEResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
		{
		}

		public event Action<ClaimPvEResponseTask> Succeeded;

		public event Action<ClaimPvEResponseTask> Failed;

        public event Action<ClaimPvEResponseTask> Completed;

		/// <summary>
		/// Decodes on the first read only; later reads return the cached ClaimPvEResponse.
		/// </summary>
		public ClaimPvEResponse Result
		{
			get
            {
				if (!cached)
                {
					cached = true;
					var reader = new MemoryStream(ResultBytes);
					var serializer = new GameSerializer();
					result = (ClaimPvEResponse)serializer.Deserialize(reader, null, typeof(global::Protos.ClaimPvEResponse));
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

		private ClaimPvEResponse result;

		private bool cached;
	}

	public static ClaimPvEResponseTask ClaimPveAward(PveAwardRequest request)
    {
        var ms = new MemoryStream();
        var serializer = new GameSerializer();
        serializer.Serialize(ms, request);
        var serializedPayload = ms.ToArray();
        ms.Close();
        // The service name here is PveAwardRpc rather than PlayerRpc, so this payload is tagged
        // for the other service.
        return new PveAwardRpc.ClaimPvEResponseTask("PveAwardRpc", "ClaimPveAward", serializedPayload);
	}
}
