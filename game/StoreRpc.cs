/*
 * Builds client-side calls for a store service. Each static method serializes its request message
 * with GameSerializer into a byte array. It then wraps that payload, together with the fixed
 * service name "StoreRpc" and its own method name, in a response task object. Each nested task
 * class derives from TaskBase and is typed to one response message: on the first read of Result it
 * decodes ResultBytes into that message, then reuses the decoded object. The task classes also
 * turn TaskBase's Success, Failure and Completion hooks into typed events, so callers subscribe to
 * Succeeded, Failed or Completed on the returned task.
 */
using System;
using System.IO;
using UnityEngine;
using Protos;

/// <summary>
/// Holds only static factory methods and nested task types; instances carry no state, so the public
/// constructor has nothing to set up.
/// </summary>
public sealed class StoreRpc
{
    public StoreRpc()
    {
    }

    /// <summary>
    /// Every method below builds its payload the same way: serialize into a fresh MemoryStream,
    /// copy the contents out with ToArray, then close the stream. ToArray returns a new array, so
    /// the bytes handed to the task stay valid after Close.
    /// </summary>
    public static StoreResponseTask GetStore(StoreRequest request)
    {
        // A new GameSerializer and stream are created per call, so no encoding state is shared
        // between calls.
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new StoreResponseTask("StoreRpc", "GetStore", data);
    }

    /// <summary>
    /// BuyItem and MakeMeRich both return StoreTransactionResponseTask; only the method name string
    /// passed to the task tells the two calls apart.
    /// </summary>
    public static StoreTransactionResponseTask BuyItem(StoreTransactionRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new StoreTransactionResponseTask("StoreRpc", "BuyItem", data);
    }

    /// <summary>
    /// RefreshStamina and RefreshEnergy take the same request type and produce the same task type,
    /// differing only in the method name "RefreshStamina" versus "RefreshEnergy".
    /// </summary>
    public static RefreshTransactionResponseTask RefreshStamina(RefreshTransactionRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new RefreshTransactionResponseTask("StoreRpc", "RefreshStamina", data);
    }

    public static RefreshTransactionResponseTask RefreshEnergy(RefreshTransactionRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new RefreshTransactionResponseTask("StoreRpc", "RefreshEnergy", data);
    }

    public static BuySquadSlotResponseTask BuySquadSlot(BuySquadSlotRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new BuySquadSlotResponseTask("StoreRpc", "BuySquadSlot", data);
    }

    /// <summary>
    /// Takes a StoreRequest, the same request type as GetStore, but returns a
    /// StoreTransactionResponseTask, so its reply is decoded as a StoreTransactionResponse rather
    /// than a StoreResponse.
    /// </summary>
    public static StoreTransactionResponseTask MakeMeRich(StoreRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new StoreTransactionResponseTask("StoreRpc", "MakeMeRich", data);
    }

    /// <summary>
    /// The task type decides how the reply bytes are decoded, so changing a return type here also
    /// changes which message Result expects.
    /// </summary>
    public static BillingOrderResponseTask GetBillingOrder(BillingOrderRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new BillingOrderResponseTask("StoreRpc", "GetBillingOrder", data);
    }

    public static QueryBillingOrderResponseTask QueryBillingOrderStatus(QueryBillingOrderRequest request)
    {
        MemoryStream stream = new MemoryStream();
        new GameSerializer().Serialize(stream, request);
        byte[] data = stream.ToArray();
        stream.Close();
        return new QueryBillingOrderResponseTask("StoreRpc", "QueryBillingOrderStatus", data);
    }



    /// <summary>
    /// Typed wrapper around a TaskBase for GetStore replies. Every task class in this file repeats
    /// this pattern with only the response type changed, so a change to one normally belongs in all
    /// of them.
    /// </summary>
    public sealed class StoreResponseTask : TaskBase
    {
        /// <summary>
        /// result stays null until Result is first read; cached records whether decoding has been
        /// attempted, so decoding happens at most once per task.
        /// </summary>
        private StoreResponse result = null;
        private bool cached = false;
        public StoreResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<StoreResponseTask> Succeeded;
        public event Action<StoreResponseTask> Failed;
        public event Action<StoreResponseTask> Completed;
        
        public StoreResponse Result
        {
            get
            {
                if (!cached)
                {
                    // cached is set before decoding, so if Deserialize throws, later reads skip
                    // decoding and return the still-null result instead of retrying.
                    cached = true;
                    // The stream wraps ResultBytes supplied by TaskBase; the getter assumes those
                    // bytes hold a serialized StoreResponse.
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (StoreResponse)new GameSerializer().Deserialize(stream, null, typeof(StoreResponse));
                    stream.Close();
                }
                
                return result;
            }
        }
            
        /// <summary>
        /// Overrides a TaskBase hook and raises Succeeded with this task as the argument, so
        /// handlers can read Result from it.
        /// </summary>
        protected override void Success()
        {
            // Raising an event with no subscribers would throw NullReferenceException, so each
            // hook returns early when its event has no handlers.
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
        /// Completed is raised from its own hook, separate from Succeeded and Failed; this class
        /// never calls any of the three hooks itself.
        /// </summary>
        protected override void Completion()
        {
            if (Completed == null)
                return;

            Completed(this);
        }
    }


    /// <summary>
    /// Same lazy-decode and event pattern as StoreResponseTask, decoding StoreTransactionResponse;
    /// both BuyItem and MakeMeRich return it.
    /// </summary>
    public sealed class StoreTransactionResponseTask : TaskBase
    {
        private StoreTransactionResponse result = null;
        private bool cached = false;
        public StoreTransactionResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<StoreTransactionResponseTask> Succeeded;
        public event Action<StoreTransactionResponseTask> Failed;
        public event Action<StoreTransactionResponseTask> Completed;
        
        public StoreTransactionResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (StoreTransactionResponse)new GameSerializer().Deserialize(stream, null, typeof(StoreTransactionResponse));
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
    /// Shared by RefreshStamina and RefreshEnergy; Result decodes a RefreshTransactionResponse
    /// whichever of the two created the task.
    /// </summary>
    public sealed class RefreshTransactionResponseTask : TaskBase
    {
        private RefreshTransactionResponse result = null;
        private bool cached = false;
        public RefreshTransactionResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<RefreshTransactionResponseTask> Succeeded;
        public event Action<RefreshTransactionResponseTask> Failed;
        public event Action<RefreshTransactionResponseTask> Completed;
        
        public RefreshTransactionResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (RefreshTransactionResponse)new GameSerializer().Deserialize(stream, null, typeof(RefreshTransactionResponse));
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
    /// Task for BuySquadSlot, decoding BuySquadSlotResponse with the same once-only caching.
    /// </summary>
    public sealed class BuySquadSlotResponseTask : TaskBase
    {
        private BuySquadSlotResponse result = null;
        private bool cached = false;
        public BuySquadSlotResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<BuySquadSlotResponseTask> Succeeded;
        public event Action<BuySquadSlotResponseTask> Failed;
        public event Action<BuySquadSlotResponseTask> Completed;
        
        public BuySquadSlotResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (BuySquadSlotResponse)new GameSerializer().Deserialize(stream, null, typeof(BuySquadSlotResponse));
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
    /// Task for GetBillingOrder; Result decodes BillingOrderResponse.
    /// </summary>
    public sealed class BillingOrderResponseTask : TaskBase
    {
        private BillingOrderResponse result = null;
        private bool cached = false;
        public BillingOrderResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<BillingOrderResponseTask> Succeeded;
        public event Action<BillingOrderResponseTask> Failed;
        public event Action<BillingOrderResponseTask> Completed;
        
        public BillingOrderResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (BillingOrderResponse)new GameSerializer().Deserialize(stream, null, typeof(BillingOrderResponse));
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
    /// Task for QueryBillingOrderStatus; Result decodes QueryBillingOrderResponse on first read and
    /// returns that same object on every later read, so a handler that modifies it changes what
    /// other readers see.
    /// </summary>
    public sealed class QueryBillingOrderResponseTask : TaskBase
    {
        private QueryBillingOrderResponse result = null;
        private bool cached = false;
        public QueryBillingOrderResponseTask(string serviceName, string methodName, byte[] serializedPayload) : base(serviceName, methodName, serializedPayload)
        {
        }

        public event Action<QueryBillingOrderResponseTask> Succeeded;
        public event Action<QueryBillingOrderResponseTask> Failed;
        public event Action<QueryBillingOrderResponseTask> Completed;
        
        public QueryBillingOrderResponse Result
        {
            get
            {
                if (!cached)
                {
                    cached = true;
                    MemoryStream stream = new MemoryStream(ResultBytes);
                    result = (QueryBillingOrderResponse)new GameSerializer().Deserialize(stream, null, typeof(QueryBillingOrderResponse));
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



}
