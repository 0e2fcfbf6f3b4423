/*
 * Activity entity linked to a service through ServiceId. Newtonsoft JSON output skips the Service
 * navigation, which is resolved through ServiceId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using com.specidev.NetStandardLib.IocUtils.Attributes;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class Activite : AbstractDataObject
    {
        public string Value { get; set; }
        public string ServiceId { get; set; }

        [JsonIgnore]
        [ForeignKey("ServiceId")]
        [ProxyResolved("ServiceId")] 
        public virtual Service Service { get; set; }

        public string FormatData()
        {
            // A null part concatenates as empty text: Name "A" with a null Value gives "A - ".
            return Name + " - " +Value;
        }

        public bool CanBeDeleted { get; set; } = true;
    }
}
