/*
 * Task entity, displayed as "Tâches" under the Projet category with the parameter selector hidden,
 * for the SoPlanning tool. Name is marked unique and sortable.
 */
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    [Categorie("Projet", "Tâches", false, 0)]
    [Parameters("Tâches", "Projet", DravotraTools.SoPlanning)]
    [Supprimer]
    [Ajouter]
    public class Projet : AbstractDataObject
    {
        [UniqueField]
        [SortOn]
        public override string Name { get => base.Name; set => base.Name = value; }
    }
}
