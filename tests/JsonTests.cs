/*
 * Checks that serializing to JSON leaves out the members marked to be ignored, with
 * System.Text.Json and also with Newtonsoft.Json.
 */
using Dravotra.PortailSoPlanning.Core.Models.Dto;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Xunit;

namespace Dravotra.PortailSoPlanning.Core.Tests
{
    public class JsonTests
    {
        [Fact]
        public void SerializersLeaveOutIgnoredMembers()
        {
            var view = System.Text.Json.JsonSerializer.Serialize(new EditRoleSoPlanningViewData { Nom = "Nguyen" });
            Assert.Contains("\"Nom\":\"Nguyen\"", view);
            Assert.DoesNotContain("Mapper", view);

            // Navigation properties Service and EntrepriseExt and the SoPlanningGroup list are
            // dropped, while the ServiceId foreign key is kept.
            var user = System.Text.Json.JsonSerializer.Serialize(new User { ServiceId = "s1", Service = new Service(), EntrepriseExt = new EntrepriseExt(), SoPlanningGroup = new() });
            Assert.Contains("\"ServiceId\":\"s1\"", user);
            Assert.DoesNotContain("\"Service\"", user);
            Assert.DoesNotContain("\"EntrepriseExt\"", user);
            Assert.DoesNotContain("SoPlanningGroup", user);

            // Activite goes through Newtonsoft, so its ignore marking must hold for that
            // serializer too.
            var activite = Newtonsoft.Json.JsonConvert.SerializeObject(new Activite { ServiceId = "s1", Service = new Service() });
            Assert.Contains("\"ServiceId\":\"s1\"", activite);
            Assert.DoesNotContain("\"Service\"", activite);
        }
    }
}
