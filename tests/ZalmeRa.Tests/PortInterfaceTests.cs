/*
 * Tests port interfaces loaded through the statically imported CompositionTests.Read. One test
 * covers how a sender-receiver interface stores per-element invalidation policies and writes them
 * back. The others cover what CheckCompatible reports when two client-server or two
 * sender-receiver interfaces are compared. The compatibility checks append RawMessage entries to a
 * caller-supplied list and return false on a mismatch, so the tests assert both the result and the
 * messages.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class PortInterfaceTests
    {
        [Fact]
        public void SenderReceiverInterfaceKeepsSetsAndDropsInvalidationPoliciesAndWritesThemBack()
        {
            // Only Speed has a stored policy, KEEP; Gear has none.
            AutosarProjectFile file = Read(Ns +
                "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS>" +
                "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME></VARIABLE-DATA-PROTOTYPE>" +
                "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Gear</SHORT-NAME></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS>" +
                "<INVALIDATION-POLICYS><INVALIDATION-POLICY><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF>" +
                "<HANDLE-INVALID>KEEP</HANDLE-INVALID></INVALIDATION-POLICY></INVALIDATION-POLICYS></SENDER-RECEIVER-INTERFACE>" + End);

            var sri = Assert.IsType<SenderReceiverInterface>(file.FindElementByPath("/P/SRI"));
            var speed = (IVariableDataPrototype)file.FindElementByPath("/P/SRI/Speed");
            var gear = (IVariableDataPrototype)file.FindElementByPath("/P/SRI/Gear");
            Assert.Equal(HandleInvalidEnum.Keep, sri.GetInvalidationPolicy(speed));
            // An element without a stored policy reads back as Empty rather than failing.
            Assert.Equal(HandleInvalidEnum.Empty, sri.GetInvalidationPolicy(gear));

            // The result is cast to bool for the assertion. Setting Gear to Replace adds an entry,
            // and setting Speed to Empty removes its KEEP entry, which is why a single policy
            // remains.
            Assert.True((bool)sri.TrySInvalidationPolicy(gear, HandleInvalidEnum.Replace));
            Assert.True((bool)sri.TrySInvalidationPolicy(speed, HandleInvalidEnum.Empty));
            Assert.Equal(HandleInvalidEnum.Replace, sri.GetInvalidationPolicy(gear));
            Assert.Equal(HandleInvalidEnum.Empty, sri.GetInvalidationPolicy(speed));
            Assert.Single(sri.InvalidationPolicys);

            // The written text contains only Gear's REPLACE entry and no KEEP. Reading and writing
            // that output again gives identical text, so the form round-trips.
            string written = Write(file);
            Assert.Contains("/P/SRI/Gear</DATA-ELEMENT-REF><HANDLE-INVALID>REPLACE</HANDLE-INVALID>", written);
            Assert.DoesNotContain("KEEP", written);
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void ClientServerInterfaceReportsAnOperationTheServerLacks()
        {
            // Server offers Get; Client offers Get and Put.
            AutosarProjectFile file = Read(Ns +
                "<CLIENT-SERVER-INTERFACE><SHORT-NAME>Server</SHORT-NAME><OPERATIONS><CLIENT-SERVER-OPERATION><SHORT-NAME>Get</SHORT-NAME>" +
                "</CLIENT-SERVER-OPERATION></OPERATIONS></CLIENT-SERVER-INTERFACE>" +
                "<CLIENT-SERVER-INTERFACE><SHORT-NAME>Client</SHORT-NAME><OPERATIONS><CLIENT-SERVER-OPERATION><SHORT-NAME>Get</SHORT-NAME>" +
                "</CLIENT-SERVER-OPERATION><CLIENT-SERVER-OPERATION><SHORT-NAME>Put</SHORT-NAME></CLIENT-SERVER-OPERATION></OPERATIONS>" +
                "</CLIENT-SERVER-INTERFACE>" + End);
            var server = Assert.IsType<ClientServerInterface>(file.FindElementByPath("/P/Server"));
            var client = Assert.IsType<ClientServerInterface>(file.FindElementByPath("/P/Client"));

            var messages = new List<RawMessage>();
            // Client already has Server's only operation, Get, so the check passes and adds no
            // message. The three trailing arguments are passed as null.
            Assert.True(client.CheckCompatible(server, messages, CompatibilityTestDirectionKind.Type, null, null, null));
            Assert.Empty(messages);
            // The reverse direction fails because Server lacks Put. The messages list was still
            // empty, so its single entry is the one about Put.
            Assert.False(server.CheckCompatible(client, messages, CompatibilityTestDirectionKind.Type, null, null, null));
            RawMessage missing = Assert.Single(messages);
            Assert.Contains("Put", missing.ToString());
        }

        [Fact]
        public void SenderReceiverInterfaceNamesTheUntypedElementBeforeItsInterface()
        {
            // Both interfaces have an element named Speed, but only Typed's refers to a type,
            // uint8.
            AutosarProjectFile file = Read(Ns + ConstantGenerationTests.Uint8 +
                "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>Typed</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME>" +
                "<TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</TYPE-TREF></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>" +
                "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>Untyped</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME>" +
                "</VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>" + End);
            var typed = Assert.IsType<SenderReceiverInterface>(file.FindElementByPath("/P/Typed"));
            // Untyped is fetched as a plain element and cast to IPortInterface only at the call.
            var untyped = file.FindElementByPath("/P/Untyped");
            var speed = file.FindElementByPath("/P/Untyped/Speed");

            var messages = new List<RawMessage>();
            // The failure yields one top-level message holding one child. That child names the
            // untyped element first and its interface second.
            Assert.False(typed.CheckCompatible((IPortInterface)untyped, messages, CompatibilityTestDirectionKind.Type, null, null, null));
            RawMessage withoutType = Assert.Single(Assert.Single(messages).Children);
            Assert.Same(speed, withoutType.Parameters[0].Value);
            Assert.Same(untyped, withoutType.Parameters[1].Value);
        }
    }
}
