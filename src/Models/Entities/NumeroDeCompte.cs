/*
 * Account-number entity linked to a service and an activity through ReferenceField-marked id
 * properties and their ForeignKey navigations. Name is overridden with no attributes and simply
 * delegates to the base property.
 */
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class NumeroDeCompte : AbstractDataObject
    {
        public override string Name { get => base.Name; set => base.Name = value; }
        public string Description { get; set; }

        [ReferenceField]
        public string ServiceId { get; set; }

        [ForeignKey("ServiceId")]
        public Service Service { get; set; }

        [ReferenceField]
        public string ActiviteId { get; set; }

        [ForeignKey("ActiviteId")]
        public Activite Activite { get; set; }
    }
}
