using System.ComponentModel.DataAnnotations.Schema;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class UserToolsRights : AbstractDataObject
    {
        public string UserId { get; set; }
        
        [ForeignKey("UserId")]
        public User User { get; set; }
        public DravotraTools DravotraTool { get; set; }

        /// <summary>
        /// Stored as an int with no range set in this model; its meaning depends on DravotraTool.
        /// </summary>
        public int Right { get; set; }
    }
}
