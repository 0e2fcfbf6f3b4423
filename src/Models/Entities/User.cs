/*
 * User entity holding contact details, a portal role, per-tool rights, and links to a service and
 * an external company through id-plus-navigation pairs. The navigations and both SoPlanning info
 * lists are skipped by System.Text.Json output, while UserToolsRights is still serialized.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using com.specidev.NetStandardLib.IocUtils.Attributes;
using Dravotra.Communs.Models;
using Dravotra.PortailSoPlanning.Core.Attributes;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class User : AbstractDataObject
    {
        public string Email { get; set; }    
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public AccessRole Role { get; set; }

        public string Agency { get; set; }
        public string Telephone { get; set; }

        public List<UserToolsRights> UserToolsRights { get; set; }

        public string ServiceId { get; set; }
        [JsonIgnore]
        [ForeignKey("ServiceId")]
        [ProxyResolved("ServiceId")]
        public virtual Service Service { get; set; }

        public string EntrepriseExtId { get; set; }
        [JsonIgnore]
        [ForeignKey("EntrepriseExtId")]
        [ProxyResolved("EntrepriseExtId")]
        public virtual EntrepriseExt EntrepriseExt { get; set; }

        /// <summary>
        /// Filled through UserInfoSoPlanning.User, which names this list as its InverseProperty.
        /// </summary>
        [JsonIgnore]
        public virtual List<UserInfoSoPlanning> UserInfoSoPlanning { get; set; }

        /// <summary>
        /// UserInfoSoPlanning.Referent names this list as its inverse, so it holds the info records
        /// whose referent is this user.
        /// </summary>
        [JsonIgnore]
        public virtual List<UserInfoSoPlanning> SoPlanningGroup { get; set; }

        public string GetNomPrenom()
        {
            return LastName + " " + FirstName;
        }

        public string GetNomPrenomMin()
        {
            // Builds the last name plus the first initial. For example, "Smith" and "Anna" give
            // "Smith A". A null or empty first name leaves a trailing space.
            return LastName + " " + (string.IsNullOrEmpty(FirstName) ? "" : FirstName.Substring(0, 1));
        }
    }
}
