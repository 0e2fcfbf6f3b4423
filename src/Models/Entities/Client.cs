/*
 * Client entity with code, origin agency and creator. SoPlanningId starts at -1 until it is
 * assigned.
 */
namespace Dravotra.PortailSoPlanning.Core.Models.Entities
{
    public class Client : AbstractDataObject
    {
        public string Code {get; set;}
        public string OriginAgency { get;set; }
        public string Createur { get;set; }
        public int SoPlanningId { get; set; } = -1;
    }
}
