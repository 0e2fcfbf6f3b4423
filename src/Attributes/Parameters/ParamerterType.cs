/*
 * Names four kinds a parameter can be: Text, Color, TextZone and Entite.
 */
namespace Dravotra.PortailSoPlanning.Core.Attributes.Parameters;

public enum ParamerterType
{
    Text,
    Color,
    TextZone,
    Entite
}
