/*
 * Starts a game server on a free loopback port for each test and points TaskBase at it, then
 * drives RPC tasks end to end. A static service call builds a task, Start sends the request, and
 * the server's canned reply comes back as Succeeded followed by Completed; a refusal or an
 * unreachable server comes back as Failed followed by Completed. Both sides encode and decode
 * payloads with GameSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Protos;
using Xunit;

public class RpcTests : IDisposable
{
    private readonly GameServer server;

    public RpcTests()
    {
        // Binding port 0 lets the OS pick a free port; the probe is stopped so the server can bind
        // that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = new GameServer(port);
        server.Start();
        // ServerAddress is set on the type, so every task started afterwards in this test targets
        // this server.
        TaskBase.ServerAddress = server.Address;
    }

    public void Dispose()
    {
        server.Stop();
    }

    private static byte[] Encode(object message)
    {
        var stream = new MemoryStream();
        new GameSerializer().Serialize(stream, message);
        return stream.ToArray();
    }

    private static T Decode<T>(byte[] bytes)
    {
        return (T)new GameSerializer().Deserialize(new MemoryStream(bytes), null, typeof(T));
    }

    [Fact]
    public void PromoteUnitReachesTheServerAndItsReplyComesBackThroughTheTask()
    {
        // The handler decodes the request and echoes its TargetId, so "u1" reaching the result
        // shows the request crossed the wire intact.
        server.Reply("UnitRpc", "PromoteUnit", payload =>
            Encode(new PromoteUnitResponse { Unit = new Unit { Id = Decode<PromoteUnitRequest>(payload).TargetId, Level = 5 } }));
        var events = new List<string>();

        var task = UnitRpc.PromoteUnit(new PromoteUnitRequest { TargetId = "u1", SeedId = "u2" });
        task.Succeeded += t => events.Add("Succeeded " + t.Result.Unit.Id);
        task.Failed += t => events.Add("Failed");
        task.Completed += t => events.Add("Completed");
        task.Start();

        // These assertions follow Start with no wait, so the round trip and all events finish
        // before Start returns.
        var call = Assert.Single(server.Received);
        Assert.Equal("UnitRpc", call.Service);
        Assert.Equal("PromoteUnit", call.Method);
        Assert.Equal("u2", Decode<PromoteUnitRequest>(call.Payload).SeedId);
        Assert.Equal(new[] { "Succeeded u1", "Completed" }, events);
        Assert.Equal(5, task.Result.Unit.Level);
        // Result must give the same instance on repeated reads.
        Assert.Same(task.Result, task.Result);
    }

    [Fact]
    public void RefusedOrUnreachableCallRaisesFailedThenCompleted()
    {
        var events = new List<string>();
        // A billing call has no reply unless the test gives one: the server refuses it.
        var refused = StoreRpc.BuyItem(new StoreTransactionRequest());
        refused.Succeeded += t => events.Add("Succeeded");
        refused.Failed += t => events.Add("Failed");
        refused.Completed += t => events.Add("Completed");
        refused.Start();
        // The refused call still reaches the server and is recorded there.
        Assert.Equal("BuyItem", Assert.Single(server.Received).Method);

        // Stopping the server makes the next call unreachable; Dispose stops it again afterwards.
        server.Stop();
        var unreachable = UnitRpc.PromoteUnit(new PromoteUnitRequest());
        unreachable.Succeeded += t => events.Add("Succeeded");
        unreachable.Failed += t => events.Add("Failed");
        unreachable.Completed += t => events.Add("Completed");
        unreachable.Start();

        // A refusal and an unreachable server both produce Failed then Completed, and Succeeded is
        // never raised.
        Assert.Equal(new[] { "Failed", "Completed", "Failed", "Completed" }, events);
    }

    [Fact]
    public void EveryCallOfEveryServiceReachesTheServerAndComesBackThroughItsTask()
    {
        // Field 100, varint 1: an unknown field every reply type keeps as extension data.
        byte[] reply = { 0xA0, 0x06, 0x01 };
        string[] services = { "AuthRpc", "BattleRpc", "BurstlyRpc", "ContentRpc", "GameRpc", "LadderBattleRpc",
            "LeaderboardRpc", "MatchMakingRpc", "PlayerQuestRpc", "PlayerRpc", "PveAwardRpc", "StoreRpc", "UnitRpc" };
        foreach (string service in services)
        {
            // Public, static and DeclaredOnly select the call methods each service class declares
            // itself, leaving out inherited statics. Each call takes its request as the first
            // parameter and returns a TaskBase subtype.
            var calls = typeof(TaskBase).Assembly.GetType(service).GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            Assert.NotEmpty(calls);
            foreach (MethodInfo call in calls)
            {
                server.Reply(service, call.Name, payload => reply);
                object request = Activator.CreateInstance(call.GetParameters()[0].ParameterType);
                var task = (TaskBase)call.Invoke(null, new[] { request });
                object succeeded = null;
                // The Succeeded event has a different delegate type for each reply type, so an
                // Action<object> is turned into a delegate of the event's own type through
                // reflection.
                Action<object> handler = t => succeeded = t;
                EventInfo ev = task.GetType().GetEvent("Succeeded");
                ev.AddEventHandler(task, Delegate.CreateDelegate(ev.EventHandlerType, handler.Target, handler.Method));
                task.Start();

                var received = server.Received.Last();
                Assert.Equal(service + "/" + call.Name, received.Service + "/" + received.Method);
                Assert.Same(task, succeeded);
                object result = task.GetType().GetProperty("Result").GetValue(task);
                // Re-encoding the result must reproduce the reply bytes exactly, which shows the
                // unknown field survives decoding.
                Assert.Equal(reply, Encode(result));
            }
        }
    }
}
