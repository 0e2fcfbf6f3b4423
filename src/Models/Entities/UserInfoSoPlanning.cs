/*
 * SoPlanning profile for a person, linking an activity, a portal user, a service and an external
 * company as subcontractor. It also holds names, contact data, and both a portal role and a
 * SoPlanning role. It has two referent links: Referent points to a User through ReferentId, and
 * NewReferent points to another UserInfoSoPlanning through IdReferent.
 */
using Dravotra.Communs.Models;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class UserInfoSoPlanning : AbstractDataObject
    {
        public string ActiviteId { get; set; }

        [ForeignKey("ActiviteId")]
        public Activite Activite { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// Pairs with User.UserInfoSoPlanning as the other end of this relation.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("UserInfoSoPlanning")]
        public User User { get; set; }
        public bool Visible { get; set; }
        public bool CanSeeAll { get; set; }
        public bool CanAccessMobileApplication { get; set; }

        /// <summary>
        /// Both this and Referent name SoPlanningGroup as their inverse, but on different types.
        /// This one matches the list on this class, while Referent matches User.SoPlanningGroup.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("IdReferent")]
        [InverseProperty("SoPlanningGroup")]
        public UserInfoSoPlanning NewReferent { get; set; }

        public string ReferentId { get; set; }

        [ForeignKey("ReferentId")]
        [InverseProperty("SoPlanningGroup")]
        public User Referent { get; set; }

        public string Email { get; set; }
        
        public string Identifiant { get; set; }
        public string Prenom { get; set; }
        public string Nom { get; set; }

        public AccessRole RolePortail { get; set; }
        public SoPlanningRole RoleSoPlanning { get; set; }

        public string Agency { get; set; }
        public string Telephone { get; set; }

        public string ServiceId { get; set; }

        [JsonIgnore]
        [ForeignKey("ServiceId")]
        public virtual Service Service { get; set; }

        public string SousTraitantId { get; set; }

        [JsonIgnore]
        [ForeignKey("SousTraitantId")]
        public virtual EntrepriseExt SousTraitant { get; set; }

        /// <summary>
        /// Key behind NewReferent, kept separate from ReferentId, which backs Referent.
        /// </summary>
        public string IdReferent { get; set; }

        public string GetNomPrenom()
        {
            return Nom + " " + Prenom;
        }

        public string GetNomPrenomMin()
        {
            // Gives Nom plus the first letter of Prenom, for example "Smith A". An empty Prenom
            // leaves a trailing space.
            return Nom + " " + (string.IsNullOrEmpty(Prenom) ? "" : Prenom.Substring(0, 1));
        }

        /// <summary>
        /// Starts as an empty list, so it is not null unless something assigns null to it.
        /// </summary>
        [JsonIgnore]
        public virtual List<UserInfoSoPlanning> SoPlanningGroup { get; set; } = new();
    }
}
