using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void MessageKeepsItsIdsAndTheParametersInTheirOrder()
        {
            var root = new Autosar(null);
            var first = new ARPackage("First", root);
            var second = new ARPackage("Second", root);

            RawMessage message = SoftwareSystemsMessages.CompatibleInterfaceTypesError(first, "SenderReceiver", second, "ClientServer");

            Assert.Equal(new object[] { "SoftwareSystems", 101, 700, 1023, Severity.Error },
                new object[] { message.Domain, message.Location, message.MessageType, message.MessageId, message.Severity });
            Assert.Equal(new[] { "Entity First First", "None SenderReceiver ", "Entity Second Second", "None ClientServer " },
                message.Parameters.Select(p => p.LinkType + " " + p.Value + " " + p.Text));
        }
    }
}
