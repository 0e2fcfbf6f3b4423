/*
 * Checks the view models that a query layer fills by projection. The edit-role mapper copies the
 * user fields and turns the group and the referent into small user views. UserView gives the same
 * result whether it is built directly or through its Mapper.
 */
using System.Collections.Generic;
using System.Linq;
using Dravotra.PortailSoPlanning.Core.Models.Dto;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;
using Xunit;

namespace Dravotra.PortailSoPlanning.Core.Tests
{
    public class ViewDataTests
    {
        [Fact]
        public void EditRoleMapperCopiesFieldsGroupAndReferent()
        {
            var referent = new UserInfoSoPlanning { Nom = "Martin", Prenom = "Paul" };
            var member = new UserInfoSoPlanning
            {
                Nom = "Nguyen", Prenom = "Thi", Email = "t@x.fr", Identifiant = "tnguyen", ActiviteId = "a1",
                Visible = true, CanSeeAll = true, CanAccessMobileApplication = true,
                RoleSoPlanning = SoPlanningRole.Manager, NewReferent = referent
            };
            // Only the referent's group gets the member, so only the referent's view should get a
            // Groupe.
            referent.SoPlanningGroup.Add(member);

            var views = new List<UserInfoSoPlanning> { referent, member }.AsQueryable()
                .Select(new EditRoleSoPlanningViewData().Mapper).ToList();

            var head = views[0];
            // Groupe is a single user view taken from the referent's group, here its only member,
            // shown as "Nom Prenom".
            Assert.Equal(member.Id, head.Groupe.Id);
            Assert.Equal("Nguyen Thi", head.Groupe.Display);
            // The referent itself has no NewReferent, so its Referent is null.
            Assert.Null(head.Referent);

            var view = views[1];
            Assert.Equal(member.Id, view.Id);
            // TdbActifId is filled from ActiviteId, and CurrentRole below from RoleSoPlanning.
            Assert.Equal(("Nguyen", "Thi", "t@x.fr", "tnguyen", "a1"), (view.Nom, view.Prenom, view.Email, view.Identifiant, view.TdbActifId));
            Assert.True(view.Visible && view.CanSeeAll && view.CanAccessMobileApplication);
            Assert.Equal(SoPlanningRole.Manager, view.CurrentRole);
            Assert.Null(view.Groupe);
            Assert.Equal(referent.Id, view.Referent.Id);
            Assert.Equal("Martin Paul", view.Referent.Display);
            // The mapper fills neither list, so both come out empty.
            Assert.Empty(view.TableauDeBords);
            Assert.Empty(view.GroupeableUsers);
        }

        [Fact]
        public void UserViewConstructorAndMapperAgree()
        {
            var user = new UserInfoSoPlanning { Nom = "Okafor", Prenom = "Ada" };

            var built = new UserView(user);
            var projected = new[] { user }.AsQueryable().Select(new UserView().Mapper).Single();

            Assert.Equal((user.Id, "Okafor Ada"), (built.Id, built.Display));
            // The constructor and the projection must agree on Id and on the "Nom Prenom" display.
            Assert.Equal((built.Id, built.Display), (projected.Id, projected.Display));
        }
    }
}
