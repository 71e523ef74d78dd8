/*
 * Builds client-side calls for a unit service under the fixed service name "UnitRpc". Each static
 * method serializes its request with GameSerializer, copies the bytes out of a MemoryStream, and
 * passes them with its own method name to a typed task. Several methods share a task type, so the
 * method name string is what separates calls such as GetRoster, GrantAllUnits and
 * IncreaseSquadLevel, all of which yield a GetRosterResponseTask. Each task class extends TaskBase
 * and decodes ResultBytes into its response message on first read of Result, then caches it. It
 * also forwards the TaskBase hooks to typed Succeeded, Failed and Completed events.
 */
using System;
using System.IO;
using UnityEngine;
using Protos;

/// <summary>
/// Only static methods and nested types are used; an instance has no fields, so constructing one
/// has no effect.
/// </summary>
public sealed class UnitRpc
{
    public UnitRpc()
    {
    }

    /// <summary>
    /// Encodes the request and returns a GetRunesResponseTask with method name "GetRunes";
    /// GrantAllRunes returns the same task type under a different method name.
    /// </summary>
    public static GetRunesResponseTask GetRunes(GetRunesRequest request)
    {
        // A fresh stream and serializer per call mean concurrent callers share no encoding state;
        // ToArray copies the written bytes, so the array outlives Close.
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new GetRunesResponseTask("UnitRpc", "GetRunes", data);
    }

    /// <summary>
    /// Returns an ApplyRunesResponseTask, so the reply is decoded as an ApplyRunesResponse when
    /// Result is read.
    /// </summary>
    public static ApplyRunesResponseTask ApplyRunes(ApplyRunesRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new ApplyRunesResponseTask("UnitRpc", "ApplyRunes", data);
    }

    /// <summary>
    /// One of three methods returning GetRosterResponseTask, alongside GrantAllUnits and
    /// IncreaseSquadLevel; all three expect a GetRosterResponse in reply.
    /// </summary>
    public static GetRosterResponseTask GetRoster(GetRosterRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new GetRosterResponseTask("UnitRpc", "GetRoster", data);
    }

    /// <summary>
    /// Each of UpdateSquad, TrainUnit, PromoteUnit, UnlockSlot, SoulBinding and ChooseHero pairs
    /// one request type with its own task type, used by no other method.
    /// </summary>
    public static UpdateSquadResponseTask UpdateSquad(UpdateSquadRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new UpdateSquadResponseTask("UnitRpc", "UpdateSquad", data);
    }

    /// <summary>
    /// Returns a TrainUnitResponseTask; the request is serialized immediately, so later changes to
    /// the request object do not alter the payload.
    /// </summary>
    public static TrainUnitResponseTask TrainUnit(TrainUnitRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new TrainUnitResponseTask("UnitRpc", "TrainUnit", data);
    }

    public static PromoteUnitResponseTask PromoteUnit(PromoteUnitRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new PromoteUnitResponseTask("UnitRpc", "PromoteUnit", data);
    }

    /// <summary>
    /// Takes the GetRunesRequest type used by GetRunes and returns the same task type, so its reply
    /// is decoded as a GetRunesResponse; only the method name "GrantAllRunes" differs.
    /// </summary>
    public static GetRunesResponseTask GrantAllRunes(GetRunesRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new GetRunesResponseTask("UnitRpc", "GrantAllRunes", data);
    }

    /// <summary>
    /// Reuses GetRosterRequest and GetRosterResponseTask from GetRoster; the method name
    /// "GrantAllUnits" is the only difference in what is built.
    /// </summary>
    public static GetRosterResponseTask GrantAllUnits(GetRosterRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new GetRosterResponseTask("UnitRpc", "GrantAllUnits", data);
    }

    /// <summary>
    /// Unlike GetRoster and GrantAllUnits it takes an IncreaseSquadLevelRequest, but it returns a
    /// GetRosterResponseTask, so its reply is still decoded as a GetRosterResponse.
    /// </summary>
    public static GetRosterResponseTask IncreaseSquadLevel(IncreaseSquadLevelRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new GetRosterResponseTask("UnitRpc", "IncreaseSquadLevel", data);
    }

    public static UnlockSlotResponseTask UnlockSlot(UnlockSlotRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new UnlockSlotResponseTask("UnitRpc", "UnlockSlot", data);
    }

    /// <summary>
    /// Returns a SoulBindingResponseTask under method name "SoulBinding"; like every method here it
    /// serializes the request immediately.
    /// </summary>
    public static SoulBindingResponseTask SoulBinding(SoulBindingRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new SoulBindingResponseTask("UnitRpc", "SoulBinding", data);
    }

    /// <summary>
    /// Sends a ChooseHeroRequest under the "ChooseHero" method name.
    /// </summary>
    public static ChooseHeroResponseTask ChooseHero(ChooseHeroRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new ChooseHeroResponseTask("UnitRpc", "ChooseHero", data);
    }



    /// <summary>
    /// Typed task for GetRunes and GrantAllRunes replies. Every task class in this file has the
    /// same shape with only the response type swapped, so the behavior described here holds for all
    /// of them.
    /// </summary>
    public sealed class GetRunesResponseTask : TaskBase
    {
        /// <summary>
        /// result holds the decoded reply once Result has been read; cached marks that a decode was
        /// attempted, even if it failed.
        /// </summary>
        private GetRunesResponse result = null;
        private bool cached = false;
        public GetRunesResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<GetRunesResponseTask> Succeeded;
        public event Action<GetRunesResponseTask> Failed;
        public event Action<GetRunesResponseTask> Completed;
        
        /// <summary>
        /// On the first read it wraps ResultBytes in a MemoryStream, deserializes a
        /// GetRunesResponse and caches it; later reads return the cached object without decoding
        /// again, so every handler sees the same instance.
        /// </summary>
        public GetRunesResponse Result
        {
            get
            {
                if (!cached)
                {
                    // Because the flag is set before decoding, an exception from Deserialize is
                    // thrown only on the first read; after that, result stays null and is returned
                    // as is.
                    cached = true;
                    // MemoryStream built over an existing array uses that array directly without
                    // copying it, and the stream is closed as soon as decoding finishes.
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (GetRunesResponse)new GameSerializer().Deserialize(stream, null, typeof(GetRunesResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        /// <summary>
        /// A TaskBase override that raises Succeeded with this task, so a handler can read Result
        /// directly from its argument.
        /// </summary>
        protected override void Success()
        {
            // The null checks in all three hooks keep a task with no subscribers from throwing
            // NullReferenceException when a hook runs.
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        /// <summary>
        /// Completed has its own hook, separate from Succeeded and Failed; nothing in this class
        /// calls any of the three hooks.
        /// </summary>
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for ApplyRunes; Result decodes an ApplyRunesResponse once and caches it.
    /// </summary>
    public sealed class ApplyRunesResponseTask : TaskBase
    {
        private ApplyRunesResponse result = null;
        private bool cached = false;
        public ApplyRunesResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<ApplyRunesResponseTask> Succeeded;
        public event Action<ApplyRunesResponseTask> Failed;
        public event Action<ApplyRunesResponseTask> Completed;
        
        public ApplyRunesResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (ApplyRunesResponse)new GameSerializer().Deserialize(stream, null, typeof(ApplyRunesResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Shared by GetRoster, GrantAllUnits and IncreaseSquadLevel; Result always decodes a
    /// GetRosterResponse, whichever request produced the task.
    /// </summary>
    public sealed class GetRosterResponseTask : TaskBase
    {
        private GetRosterResponse result = null;
        private bool cached = false;
        public GetRosterResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<GetRosterResponseTask> Succeeded;
        public event Action<GetRosterResponseTask> Failed;
        public event Action<GetRosterResponseTask> Completed;
        
        /// <summary>
        /// Because three methods return this type, a change to how the reply is decoded here
        /// affects all three calls at once.
        /// </summary>
        public GetRosterResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (GetRosterResponse)new GameSerializer().Deserialize(stream, null, typeof(GetRosterResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for UpdateSquad, decoding UpdateSquadResponse.
    /// </summary>
    public sealed class UpdateSquadResponseTask : TaskBase
    {
        private UpdateSquadResponse result = null;
        private bool cached = false;
        public UpdateSquadResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<UpdateSquadResponseTask> Succeeded;
        public event Action<UpdateSquadResponseTask> Failed;
        public event Action<UpdateSquadResponseTask> Completed;
        
        public UpdateSquadResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (UpdateSquadResponse)new GameSerializer().Deserialize(stream, null, typeof(UpdateSquadResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for TrainUnit, decoding TrainUnitResponse with the same once-only caching.
    /// </summary>
    public sealed class TrainUnitResponseTask : TaskBase
    {
        private TrainUnitResponse result = null;
        private bool cached = false;
        public TrainUnitResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<TrainUnitResponseTask> Succeeded;
        public event Action<TrainUnitResponseTask> Failed;
        public event Action<TrainUnitResponseTask> Completed;
        
        public TrainUnitResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (TrainUnitResponse)new GameSerializer().Deserialize(stream, null, typeof(TrainUnitResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for PromoteUnit; Result decodes PromoteUnitResponse.
    /// </summary>
    public sealed class PromoteUnitResponseTask : TaskBase
    {
        private PromoteUnitResponse result = null;
        private bool cached = false;
        public PromoteUnitResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<PromoteUnitResponseTask> Succeeded;
        public event Action<PromoteUnitResponseTask> Failed;
        public event Action<PromoteUnitResponseTask> Completed;
        
        public PromoteUnitResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (PromoteUnitResponse)new GameSerializer().Deserialize(stream, null, typeof(PromoteUnitResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for UnlockSlot; Result decodes UnlockSlotResponse.
    /// </summary>
    public sealed class UnlockSlotResponseTask : TaskBase
    {
        private UnlockSlotResponse result = null;
        private bool cached = false;
        public UnlockSlotResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<UnlockSlotResponseTask> Succeeded;
        public event Action<UnlockSlotResponseTask> Failed;
        public event Action<UnlockSlotResponseTask> Completed;
        
        public UnlockSlotResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (UnlockSlotResponse)new GameSerializer().Deserialize(stream, null, typeof(UnlockSlotResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Task for SoulBinding; Result decodes SoulBindingResponse.
    /// </summary>
    public sealed class SoulBindingResponseTask : TaskBase
    {
        private SoulBindingResponse result = null;
        private bool cached = false;
        public SoulBindingResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<SoulBindingResponseTask> Succeeded;
        public event Action<SoulBindingResponseTask> Failed;
        public event Action<SoulBindingResponseTask> Completed;
        
        public SoulBindingResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (SoulBindingResponse)new GameSerializer().Deserialize(stream, null, typeof(SoulBindingResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Pending task for the "ChooseHero" method.
    /// </summary>
    public sealed class ChooseHeroResponseTask : TaskBase
    {
        /// <summary>
        /// Same caching pair as the other tasks: decoding happens at most once, and a failed decode
        /// leaves result null for all later reads.
        /// </summary>
        private ChooseHeroResponse result = null;
        private bool cached = false;
        public ChooseHeroResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<ChooseHeroResponseTask> Succeeded;
        public event Action<ChooseHeroResponseTask> Failed;
        public event Action<ChooseHeroResponseTask> Completed;
        
        /// <summary>
        /// Result decodes from ResultBytes as they are at the first read; later reads return that
        /// first decoded object even if ResultBytes changes afterwards.
        /// </summary>
        public ChooseHeroResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    // The stream wraps ResultBytes without copying and is closed once decoding is
                    // done.
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    // This decodes into ChooseHeroResponse. The server must send that message type
                    // for the "ChooseHero" method.
                    result = (ChooseHeroResponse)new GameSerializer().Deserialize(stream, null, typeof(ChooseHeroResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        /// <summary>
        /// Raises Succeeded only when a handler is attached, passing the task so the handler can
        /// read the decoded ChooseHeroResponse through Result.
        /// </summary>
        protected override void Success()
        {
            if (Succeeded == null)
                return;

            Succeeded(this);
        }
            
        protected override void Failure()
        {
            if (Failed == null)
                return;

            Failed(this);
        }
            
        /// <summary>
        /// Raises Completed when subscribed; these hooks only invoke events and never touch Result,
        /// so raising an event does not by itself trigger decoding.
        /// </summary>
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    
}
