/*
 * Carries one user's SoPlanning role settings for an edit view, built from a UserInfoSoPlanning by
 * the Mapper expression. The mapper copies the identity and flag fields and sets the role. It
 * keeps only the first SoPlanningGroup entry as Groupe and wraps NewReferent as Referent, each as
 * a UserView or null. TableauDeBords and GroupeableUsers are not set by the mapper and stay empty
 * unless filled afterwards.
 */
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;
using Dravotra.Communs.Models.Dto.TableauxDeBord;
using System.Collections.Generic;
using Nabu.Data.Querying;
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.PortailSoPlanning.Core.Models.Dto;

public class EditRoleSoPlanningViewData : ISelectMapper<UserInfoSoPlanning, EditRoleSoPlanningViewData>
{
    public string Id { get; set; }
    public string Nom { get; set; }
    public string Prenom { get; set; }
    public string Email { get; set; }
    public string Identifiant { get; set; }
    /// <summary>
    /// The mapper fills this from ActiviteId.
    /// </summary>
    public string TdbActifId { get; set; }
    public bool Visible { get; set; }
    public bool CanSeeAll { get; set; }
    public bool CanAccessMobileApplication { get; set; }
    public SoPlanningRole CurrentRole { get; set; }
    /// <summary>
    /// Starts as an empty array, so code can enumerate it without a null check when the mapper
    /// leaves it unset.
    /// </summary>
    public IEnumerable<TableauDeBordReadData> TableauDeBords { get; set; } = Array.Empty<TableauDeBordReadData>();
    public UserView Referent { get; set; }
    public UserView Groupe { get; set; }
    public IEnumerable<UserView> GroupeableUsers { get; set; } = Array.Empty<UserView>();
    
    /// <summary>
    /// Excluded from both serializers, so only the data fields are written out, not the expression.
    /// </summary>
    [IgnoreDataMember, JsonIgnore]
    public Expression<Func<UserInfoSoPlanning, EditRoleSoPlanningViewData>> Mapper
    {
        // FirstOrDefault is evaluated twice, once for the null test and once to build the view, so
        // a user with no group gets a null Groupe instead of a failed construction.
        get
            => u => new EditRoleSoPlanningViewData
            {
                Id = u.Id,
                Nom = u.Nom,
                Prenom = u.Prenom,
                Email = u.Email,
                Identifiant = u.Identifiant,
                TdbActifId = u.ActiviteId,
                Visible = u.Visible,
                CanSeeAll = u.CanSeeAll,
                CanAccessMobileApplication = u.CanAccessMobileApplication,
                CurrentRole = u.RoleSoPlanning,
                Groupe = u.SoPlanningGroup.FirstOrDefault() == null ? null : new UserView(u.SoPlanningGroup.FirstOrDefault()),
                Referent = u.NewReferent == null ? null : new UserView(u.NewReferent)
            };
    }
}
