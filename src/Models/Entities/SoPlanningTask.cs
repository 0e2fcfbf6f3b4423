/*
 * Project entity, displayed as "Projets" for the SoPlanning tool, that pairs a Client with a
 * Projet and a color, and is also marked duplicable. ClientId and ProjectId share UniqueField
 * group 1, while the other entities mark Name in group 0.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    [Categorie("Tasks", "Projets", false, 0)]
    [Parameters("Projets", "SoPlanningTask", DravotraTools.SoPlanning)]
    [Supprimer]
    [Ajouter]
    [Duplicable]

    public class SoPlanningTask : AbstractDataObject
    {
        /// <summary>
        /// Name is marked non-editable here; users pick values through the Client and Projet
        /// navigations.
        /// </summary>
        [NotEditableField]
        public override string Name { get => base.Name; set => base.Name = value; }

        [ReferenceField]
        [UniqueField(1)]
        public string ClientId { get; set; }


        [ForeignKey("ClientId")]
        [EditableField(ParamerterType.Entite, "Client", "Name", "ClientId")]
        public Client Client { get; set; }

        [ReferenceField]
        [UniqueField(1)]
        public string ProjectId { get; set; }

        /// <summary>
        /// The EditableField names ProjectId as its key, matching this navigation's ForeignKey.
        /// </summary>
        [EditableField(ParamerterType.Entite, "Tâche", "Name", "ProjectId")]

        [ForeignKey("ProjectId")]
        public Projet Projet { get; set; }

        [EditableField(ParamerterType.Color, "Couleur")]
        public string Color { get; set; }

        public bool IsSynchro { get; set; } 
    }
}
