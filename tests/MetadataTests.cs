/*
 * Checks the metadata read by reflection. Enum members give permission strings and description
 * labels. Entity types and their properties carry the attributes from which parameter screens are
 * built.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using com.specidev.lib.enums.Extentions;
using Dravotra.PortailSoPlanning.Core.Attributes;
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;
using Xunit;

namespace Dravotra.PortailSoPlanning.Core.Tests
{
    public class MetadataTests
    {
        [Fact]
        public void RoleGivesItsPermissionString()
        {
            // The whole permission set of Admin is one JSON array text, compared as a single
            // string.
            Assert.Equal("[\"dravotra_view_all_users\",\"dravotra_view_service\",\"projectgroups_manage_all\",\"tasks_modify_all\",\"tasks_view_all_projects\",\"tasks_view_all_users\",\"lieux_all\",\"ressources_all\",\"stats_users\",\"stats_projects\",\"parameters_all\"]",
                SoPlanningRole.Admin.GetSoPlanningRoles());
        }

        [Fact]
        public void MemberWithoutRolesOrUndefinedValueGivesItsName()
        {
            Assert.Equal("Kizeo", DravotraTools.Kizeo.GetSoPlanningRoles());
            // An undefined value such as 17 falls back to its number as text, and GetAttribute
            // gives null for it.
            Assert.Equal("17", ((SoPlanningRole)17).GetSoPlanningRoles());
            Assert.Null(((AccessRole)17).GetAttribute<DescriptionAttribute>());
        }

        [Fact]
        public void EnumsGiveTheirDescriptionLabels()
        {
            Assert.Equal("Woostok", DravotraTools.Patrimoine.GetAttribute<DescriptionAttribute>().Description);
            Assert.Equal("Administrateur", AccessRole.Admin.GetAttribute<DescriptionAttribute>().Description);
            Assert.Equal("Accès consultation (Entreprise Extérieur)", SoPlanningRole.ConsultantEE.GetAttribute<DescriptionAttribute>().Description);
        }

        [Fact]
        public void ParameterScreensReadTheEntitiesAttributes()
        {
            var serviceCategory = typeof(Service).GetCustomAttributes<CategorieAttribute>().Single();
            // Packing the four properties into one tuple checks them all in a single assertion.
            Assert.Equal(("Portal", "Portail", 0, true), (serviceCategory.Name, serviceCategory.Affichage, serviceCategory.Ordre, serviceCategory.ShowParameterSelector));
            // A category that names no tools leaves DravotraTools null, not empty.
            Assert.Null(serviceCategory.DravotraTools);
            Assert.False(typeof(Projet).GetCustomAttribute<CategorieAttribute>().ShowParameterSelector);

            var parameters = typeof(SoPlanningTask).GetCustomAttribute<ParametersAttribute>();
            Assert.Equal(("Projets", "SoPlanningTask"), (parameters.DisplayName, parameters.Identifiant));
            Assert.Equal(new[] { DravotraTools.SoPlanning }, parameters.DravotraTools);
            // Ajouter and Supprimer are present but list no tools, which gives an empty array
            // rather than null.
            Assert.Empty(typeof(SoPlanningTask).GetCustomAttribute<AjouterAttribute>().DravotraTools);
            Assert.Empty(typeof(SoPlanningTask).GetCustomAttribute<SupprimerAttribute>().DravotraTools);
            Assert.NotNull(typeof(SoPlanningTask).GetCustomAttribute<DuplicableAttribute>());
            // DuplicableAttribute is opt-in: SoPlanningTask has it, EntrepriseExt does not.
            Assert.Null(typeof(EntrepriseExt).GetCustomAttribute<DuplicableAttribute>());

            // ClientId and ProjectId share unique group 1; the names are sorted so the result does
            // not depend on reflection order.
            Assert.Equal(new[] { "ClientId", "ProjectId" }, typeof(SoPlanningTask).GetProperties()
                .Where(p => p.GetCustomAttribute<UniqueFieldAttribute>()?.Group == 1).Select(p => p.Name).OrderBy(n => n));
            Assert.Equal(0, typeof(Service).GetProperty("Name").GetCustomAttribute<UniqueFieldAttribute>().Group);

            var client = typeof(SoPlanningTask).GetProperty("Client").GetCustomAttribute<EditableFieldAttribute>();
            // The Client property is edited as an entity, shown by its Name and stored through
            // ClientId.
            Assert.Equal((ParamerterType.Entite, "Client", "Name", "ClientId"), (client.ParamerterType, client.DisplayName, client.DisplayProperty, client.ForeignKey));
            Assert.NotNull(typeof(SoPlanningTask).GetProperty("Name").GetCustomAttribute<NotEditableFieldAttribute>());
        }
    }
}
