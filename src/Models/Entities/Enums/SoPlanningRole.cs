/*
 * Defines the SoPlanning roles. Each role has a display label and a SoPlanningRoles attribute
 * holding a JSON array of permission keys. The roles run from NoAccess through two consultation
 * levels and Planificateur and Manager up to Admin, whose list is Manager's plus parameters_all.
 */
using System.ComponentModel;
using Dravotra.PortailSoPlanning.Core.Attributes;

namespace Dravotra.PortailSoPlanning.Core.Models.Entities.Enums
{
    /// <summary>
    /// Values follow declaration order, so Planificateur is numerically below Manager, and
    /// reordering shifts every later value.
    /// </summary>
    public enum SoPlanningRole
    {
        /// <summary>
        /// Even without access, the list keeps the read-only and own-tasks view keys alongside
        /// noAccess.
        /// </summary>
        [Description("Pas d'accès"), SoPlanningRoles("[\"noAccess\",\"tasks_readonly\",\"tasks_view_only_own\"]")]
        NoAccess,
        /// <summary>
        /// Limited to its own tasks, where ConsultantTech gets the service and all-projects view
        /// keys instead; both share read-only and team-user view.
        /// </summary>
        [Description("Accès consultation (Entreprise Extérieur)"), SoPlanningRoles("[\"tasks_readonly\", \"tasks_view_only_own\", \"droits_tasks_view_team_users\"]")]
        ConsultantEE,
        [Description("Accès consultation + (Technicien/Ouvrier)"), SoPlanningRoles("[\"dravotra_view_service\", \"tasks_readonly\", \"tasks_view_all_projects\", \"droits_tasks_view_team_users\"]")]
        ConsultantTech,
        /// <summary>
        /// Same set as Manager plus dravotra_planificateur.
        /// </summary>
        [Description("Planificateur"), SoPlanningRoles("[\"dravotra_view_all_users\",\"dravotra_view_service\",\"dravotra_planificateur\",\"projectgroups_manage_all\",\"tasks_modify_all\",\"tasks_view_all_projects\",\"tasks_view_all_users\",\"lieux_all\",\"ressources_all\",\"stats_users\",\"stats_projects\"]")]
        Planificateur,
        [Description("Manager"), SoPlanningRoles("[\"dravotra_view_all_users\",\"dravotra_view_service\",\"projectgroups_manage_all\",\"tasks_modify_all\",\"tasks_view_all_projects\",\"tasks_view_all_users\",\"lieux_all\",\"ressources_all\",\"stats_users\",\"stats_projects\"]")]
        Manager,
        [Description("Administrateur"), SoPlanningRoles("[\"dravotra_view_all_users\",\"dravotra_view_service\",\"projectgroups_manage_all\",\"tasks_modify_all\",\"tasks_view_all_projects\",\"tasks_view_all_users\",\"lieux_all\",\"ressources_all\",\"stats_users\",\"stats_projects\",\"parameters_all\"]")]
        Admin
    }
}
