/*
 * Defines two enums whose Description attributes give French or display labels: DravotraTools for
 * the tools and AccessRole for access levels. Several tool members, such as Patrimoine, Auto and
 * KPI, show a label unlike their own name.
 */
using System.ComponentModel;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities.Enums
{
    public enum DravotraTools
    {
        [Description("Portail")]
        Portal,
        [Description("Logik")]
        Logik,
        [Description("Woostok")]
        Patrimoine,
        [Description("CarLoss")]
        Auto,
        [Description("OMS")]
        OMS,
        [Description("SoPlanning")]
        SoPlanning,
        [Description("ConsTruk")]
        ConsTruk,
        [Description("FormOny")]
        FormOny,
        [Description("RuBen")]
        RuBen,
        [Description("ForMeo")]
        ForMeo,
        [Description("CreSus")]
        CreSus,
        [Description("Reports")]
        KPI,
        [Description("Kizeo")]
        Kizeo,
    }
    
    /// <summary>
    /// Values follow declaration order from NoAccess = 0, so inserting or reordering members shifts
    /// every later value.
    /// </summary>
    public enum AccessRole
    {
        [Description("Pas d'accès")]
        NoAccess, 
        [Description("Utilisateur")]
        StandardUser, 
        [Description("Administrateur")]
        Admin, 
        [Description("Superviseur")]
        Superviseur,
        [Description("Accès consultation")]
        Lecteur,
        [Description("Northwind")]
        Specidev
    }
}
