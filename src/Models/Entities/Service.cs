/*
 * Service entity, filed under the Portal category as a Portal-tool parameter with add and delete
 * attributes. Its Name override only adds unique and sort markers.
 */
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    [Categorie("Portal", "Portail", 0)]
    [Parameters("Service", "Service", DravotraTools.Portal)]
    [Supprimer()]
    [Ajouter()]
    public class Service : AbstractDataObject
    {
        [UniqueField]
        [SortOn]
        public override string Name { get => base.Name; set => base.Name = value; }
    }
}
