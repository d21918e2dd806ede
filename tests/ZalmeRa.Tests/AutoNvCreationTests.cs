/*
 * Checks that NV block component generation turns a part's NV block needs into new model elements
 * inside a composition: a new NV block component type, a prototype of it and an assembly connector
 * to the port that needs it. The model is built from inline ARXML with the shared Read helper.
 * Generation runs once on the top composition. The result is checked both in the object model and
 * in the text that Write produces.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class AutoNvCreationTests
    {
        [Fact]
        public void NvBlockNeedsOfAPartGetAGeneratedNvBlockComponentPrototypeConnectedToItsPort()
        {
            // App's R-port Nv is assigned to the service dependency Dep with role NvDataPort, and
            // Dep carries the NV-BLOCK-NEEDS. That pairing gives generation a port to connect. The
            // data element's type /P/uint8 resolves because the shared Uint8 fragment is placed
            // first in package P.
            AutosarProjectFile file = Read(Ns + ConstantGenerationTests.Uint8 +
                "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Val</SHORT-NAME>" +
                "<TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</TYPE-TREF></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>" +
                "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>App</SHORT-NAME><PORTS><R-PORT-PROTOTYPE><SHORT-NAME>Nv</SHORT-NAME>" +
                "<REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</REQUIRED-INTERFACE-TREF></R-PORT-PROTOTYPE></PORTS>" +
                "<INTERNAL-BEHAVIORS><SWC-INTERNAL-BEHAVIOR><SHORT-NAME>IB</SHORT-NAME><SERVICE-DEPENDENCYS><SWC-SERVICE-DEPENDENCY><SHORT-NAME>Dep</SHORT-NAME>" +
                "<ASSIGNED-PORTS><ROLE-BASED-PORT-ASSIGNMENT><PORT-PROTOTYPE-REF DEST=\"R-PORT-PROTOTYPE\">/P/App/Nv</PORT-PROTOTYPE-REF>" +
                "<ROLE>NvDataPort</ROLE></ROLE-BASED-PORT-ASSIGNMENT></ASSIGNED-PORTS><SERVICE-NEEDS><NV-BLOCK-NEEDS><SHORT-NAME>Needs</SHORT-NAME>" +
                "</NV-BLOCK-NEEDS></SERVICE-NEEDS></SWC-SERVICE-DEPENDENCY></SERVICE-DEPENDENCYS></SWC-INTERNAL-BEHAVIOR></INTERNAL-BEHAVIORS>" +
                "</COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
                "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Top</SHORT-NAME><COMPONENTS><SW-COMPONENT-PROTOTYPE><SHORT-NAME>A</SHORT-NAME>" +
                "<TYPE-TREF DEST=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\">/P/App</TYPE-TREF></SW-COMPONENT-PROTOTYPE></COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE>" + End);
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            var report = new List<RawMessage>();

            // The root is passed because the generated elements end up under
            // /torneTec/NvBlockComponent, outside package P. Any problems would be added to
            // report.
            var context = top.AutoCreateNvComponent((IAutosar)file.Root, report);

            Assert.NotNull(context);
            Assert.Empty(report);
            var nv = Assert.IsType<NvBlockSwComponentType>(file.FindElementByPath("/torneTec/NvBlockComponent/AutoNvBlockSwc"));
            // The generated prototype is found by its type, not by its name, and Single also
            // proves that exactly one prototype in Top uses the new type.
            ISwComponentPrototype nvPrototype = top.Components.Single(c => c.TypeTref.Value == nv);
            Assert.Single(nv.NvBlockDescriptors);
            var nvPort = nv.Ports.Single();
            // The generated port's name joins the part name A and the needing port's name Nv with
            // an underscore, giving A_Nv.
            Assert.Equal("A_Nv", nvPort.ShortName.Value);
            var connector = Assert.IsType<AssemblySwConnector>(top.Connectors.Single());
            // The new prototype and its port form the provider side, and App's port Nv is the
            // requester side.
            Assert.Same(nvPrototype, connector.ProviderIref.Value.ContextComponentRef.Value);
            Assert.Same(nvPort, connector.ProviderIref.Value.TargetPPortRef.Value);
            Assert.Same(file.FindElementByPath("/P/App/Nv"), connector.RequesterIref.Value.TargetRPortRef.Value);
            string written = Write(file);
            // The generated port's interface is written as an NV data interface under
            // /torneTec/NvBlockComponent/Interfaces and keeps the source interface's short name
            // SRI.
            Assert.Contains("<PROVIDED-INTERFACE-TREF DEST=\"NV-DATA-INTERFACE\">/torneTec/NvBlockComponent/Interfaces/SRI</PROVIDED-INTERFACE-TREF>", written);
            // The RAM block of the single NV block descriptor keeps the data element's type
            // /P/uint8.
            Assert.Contains("<RAM-BLOCK><SHORT-NAME>RamBlock</SHORT-NAME><TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</TYPE-TREF></RAM-BLOCK>", written);
        }
    }
}
