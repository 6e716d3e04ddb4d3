/*
 * Checks that each public call of the ZaltaNia classes writes exactly its own method name as one
 * trace line, and that the config getters hand back the default they are given. Each test passes
 * its calls to Capture, which attaches a TextWriterTraceListener to the shared Trace.Listeners
 * collection, runs the calls, detaches the listener and splits the captured text into lines. The
 * test then compares those lines with the expected names in call order. Overloads share one name,
 * so that name is expected once per call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ZaltaNia.Tests
{
    // Trace.Listeners is process-wide; the tests stay in this one class so xunit runs them one at a time.
    public class CallLogTests
    {
        /// <summary>
        /// Returns one entry per line written while the calls ran; with no output at all the split
        /// gives an empty array, the rebuilt text is empty too, and the format check passes.
        /// </summary>
        private static string[] Capture(Action calls)
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            // The listener joins the process-wide collection, so anything traced from anywhere
            // during the calls lands in this writer.
            Trace.Listeners.Add(listener);
            try
            {
                // If a call throws, the finally block still detaches the listener so it cannot
                // collect output in later tests; the exception then fails the test.
                calls();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // Flush before reading, so output still held by the listener reaches the StringWriter.
            listener.Flush();
            string text = writer.ToString();
            // RemoveEmptyEntries drops blank lines here, which is why the next check rebuilds the
            // text: for "a\n\nb\n" the lines are a and b, the rebuilt "a\nb\n" differs, and the
            // assert fails; a last write with no line end fails the same way.
            var lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The output must be exactly these lines: no blank line and no write left without its line end.
            Assert.Equal(string.Concat(lines.Select(line => line + Environment.NewLine)), text);
            return lines;
        }

        [Fact]
        public void AgentStartAndOptionsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCAgent.onStart("app", "channel");
                DCAgent.setLogOn();
                DCAgent.setReportMode(ReportMode.AFTER_LOGIN);
                DCAgent.setVersion("1.0");
                DCAgent.reportError("title", "stack");
            });

            // Assert.Equal on the arrays checks length and order, so a missing, extra or reordered
            // name fails.
            Assert.Equal(new[] { "onStart", "setLogOn", "setReportMode", "setVersion", "reportError" }, lines);
        }

        [Fact]
        public void AccountCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCAccount.login("player");
                DCAccount.logout();
                DCAccount.setAccountType(AccountType.Registered);
                DCAccount.setLevel(3);
                DCAccount.setGender(Gender.Female);
                DCAccount.setAge(20);
                DCAccount.setGameServer("server");
                DCAccount.tag("vip");
                DCAccount.unTag("vip");
            });

            Assert.Equal(new[] { "login", "logout", "setAccountType", "setLevel", "setGender", "setAge", "setGameServer", "tag", "unTag" }, lines);
        }

        [Fact]
        public void EveryEventOverloadWritesItsMethodName()
        {
            // One dictionary serves every overload that takes event data.
            var data = new Dictionary<string, string> { { "key", "value" } };
            var lines = Capture(() =>
            {
                DCEvent.onEvent("e");
                DCEvent.onEvent("e", "label");
                DCEvent.onEvent("e", data);
                DCEvent.onEventBeforeLogin("e", data, 5);
                DCEvent.onEventCount("e");
                DCEvent.onEventCount("e", 2);
                DCEvent.onEventDuration("e", 5);
                DCEvent.onEventDuration("e", "label", 5);
                DCEvent.onEventDuration("e", data, 5);
                DCEvent.onEventBegin("e");
                DCEvent.onEventBegin("e", data);
                DCEvent.onEventBegin("e", data, "flag");
                DCEvent.onEventEnd("e");
                DCEvent.onEventEnd("e", data);
                DCEvent.onEventEnd("e", "flag");
                DCEvent.onEventEnd("e", data, "flag");
            });

            // Sixteen calls, sixteen names: each overload writes the shared method name, not a
            // per-overload label.
            Assert.Equal(new[]
            {
                "onEvent", "onEvent", "onEvent", "onEventBeforeLogin",
                "onEventCount", "onEventCount",
                "onEventDuration", "onEventDuration", "onEventDuration",
                "onEventBegin", "onEventBegin", "onEventBegin",
                "onEventEnd", "onEventEnd", "onEventEnd", "onEventEnd"
            }, lines);
        }

        [Fact]
        public void CoinCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCCoin.setCoinNum(100, "gold");
                DCCoin.gain("quest", 10, 110, "gold");
                DCCoin.lost("shop", 20, 90, "gold");
            });

            Assert.Equal(new[] { "setCoinNum", "gain", "lost" }, lines);
        }

        [Fact]
        public void CardGameCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCCardsGame.play("room", "round", 50, 5, 145);
                DCCardsGame.gain("room", "bonus", 10, 155);
                DCCardsGame.lost("room", "fold", 30, 125);
            });

            Assert.Equal(new[] { "play", "gain", "lost" }, lines);
        }

        [Fact]
        public void ItemCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCItem.buy("sword", "weapon", 1, 100, "gold");
                DCItem.consume("potion", "drink", 1, "heal");
                DCItem.get("shield", "armour", 1, "reward");
            });

            Assert.Equal(new[] { "buy", "consume", "get" }, lines);
        }

        [Fact]
        public void LevelCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCLevels.begin(1, "level-1");
                DCLevels.complete("level-1");
                DCLevels.fail("level-2", "boss");
            });

            Assert.Equal(new[] { "begin", "complete", "fail" }, lines);
        }

        [Fact]
        public void TaskCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCTask.begin("task-1", TaskType.Daily);
                DCTask.complete("task-1");
                DCTask.fail("task-2", "timeout");
            });

            Assert.Equal(new[] { "begin", "complete", "fail" }, lines);
        }

        [Fact]
        public void ChargeCallsWriteTheirNames()
        {
            var lines = Capture(() =>
            {
                DCVirtualCurrency.onCharge("order-1", 6.0, "CNY", "card");
                DCVirtualCurrency.onChargeSuccess("order-1");
                DCVirtualCurrency.onChargeOnlySuccess(6.0, "CNY", "card");
            });

            Assert.Equal(new[] { "onCharge", "onChargeSuccess", "onChargeOnlySuccess" }, lines);
        }

        [Fact]
        public void MonitorCallWritesItsName()
        {
            // A single call must yield exactly one line.
            var lines = Capture(() => DCMonitor.addMonitor("load", true, 120));

            Assert.Equal(new[] { "addMonitor" }, lines);
        }

        [Fact]
        public void ConfigParamsUpdateWritesItsNameAndGettersReturnTheirDefaults()
        {
            // Set inside the lambda through the closure and read after Capture returns.
            int intValue = 0;
            long longValue = 0;
            bool boolValue = false;
            string stringValue = null;
            var lines = Capture(() =>
            {
                DCConfigParams.update();
                intValue = DCConfigParams.getParameterInt("int", 7);
                // The default is above the int range, so the test shows the long getter returns
                // the full value.
                longValue = DCConfigParams.getParameterLong("long", 8000000000L);
                boolValue = DCConfigParams.getParameterBool("bool", true);
                stringValue = DCConfigParams.getParameterString("string", "text");
            });

            // Capture has already asserted the exact output, so this also proves that the getters
            // write no line.
            Assert.Equal(new[] { "update" }, lines);
            // Each getter returns the default passed in, here 7.
            Assert.Equal(7, intValue);
            Assert.Equal(8000000000L, longValue);
            Assert.True(boolValue);
            Assert.Equal("text", stringValue);
        }

        [Fact]
        public void NullAndEmptyArgumentsAreAcceptedAndLogged()
        {
            // Starts non-null so that Assert.Null below proves the getter really assigned null.
            string stringValue = "not null";
            var lines = Capture(() =>
            {
                // Null and empty strings must not throw; the name is still written.
                DCAgent.onStart(null, "");
                DCAccount.login(null);
                // The cast picks the dictionary overload; a bare null would be ambiguous with the
                // string-label overload.
                DCEvent.onEvent("", (Dictionary<string, string>)null);
                stringValue = DCConfigParams.getParameterString(null, null);
            });

            // Three names from four calls, because getParameterString writes nothing.
            Assert.Equal(new[] { "onStart", "login", "onEvent" }, lines);
            // With a null key and a null default, the getter returns that default, null.
            Assert.Null(stringValue);
        }
    }
}
