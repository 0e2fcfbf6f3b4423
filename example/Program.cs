/*
 * Builds a referent and two members in memory and links them both ways. Each person is then
 * projected through the edit-role view mapper and printed as JSON. The program then prints every
 * SoPlanningRole value with its description label and permission string. Last, it lists every type
 * in the Core assembly that carries ParametersAttribute, which is what defines a parameter screen.
 * All output goes to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using com.specidev.lib.enums.Extentions;
using Dravotra.PortailSoPlanning.Core.Attributes;
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Dravotra.PortailSoPlanning.Core.Models;
using Dravotra.PortailSoPlanning.Core.Models.Dto;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Example
{
    /// <summary>
    /// Does a portal's part on data of its own: projects a small planning team into edit-role views,
    /// lists the planning roles and the parameter screens.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Each member's NewReferent points back to this referent, which is what fills the
            // Referent of that member's view.
            var referent = new UserInfoSoPlanning { Nom = "Martin", Prenom = "Paul", Identifiant = "pmartin", RoleSoPlanning = SoPlanningRole.Planificateur };
            var members = new List<UserInfoSoPlanning>
            {
                new UserInfoSoPlanning { Nom = "Nguyen", Prenom = "Thi", Identifiant = "tnguyen", RoleSoPlanning = SoPlanningRole.ConsultantTech, NewReferent = referent },
                new UserInfoSoPlanning { Nom = "Okafor", Prenom = "", Identifiant = "aokafor", RoleSoPlanning = SoPlanningRole.ConsultantEE, NewReferent = referent }
            };
            // Filling the referent's group is what gives the referent's view a Groupe; the
            // members' own groups stay empty, so their views get none.
            referent.SoPlanningGroup.AddRange(members);

            Console.WriteLine("Edit-role views:");
            var team = new List<UserInfoSoPlanning> { referent }.Concat(members);
            // Mapper is an expression tree, so the list goes through AsQueryable to reach
            // Queryable.Select, which accepts an expression; Enumerable.Select would not.
            foreach (var view in team.AsQueryable().Select(new EditRoleSoPlanningViewData().Mapper))
            {
                Console.WriteLine(JsonSerializer.Serialize(view));
            }

            Console.WriteLine();
            Console.WriteLine("Planning roles:");
            foreach (SoPlanningRole role in Enum.GetValues(typeof(SoPlanningRole)))
            {
                // GetSoPlanningRoles gives the role's permission string, or the member's name when
                // the member carries no roles.
                Console.WriteLine($"{role} ({role.GetAttribute<DescriptionAttribute>().Description}): {role.GetSoPlanningRoles()}");
            }

            Console.WriteLine();
            Console.WriteLine("Parameter screens:");
            foreach (var type in typeof(AbstractDataObject).Assembly.GetTypes())
            {
                var parameters = type.GetCustomAttribute<ParametersAttribute>();
                if (parameters == null)
                {
                    continue;
                }
                var tools = string.Join(", ", parameters.DravotraTools.Select(t => t.GetAttribute<DescriptionAttribute>().Description));
                // A type may carry several CategorieAttribute or none; Join turns none into an
                // empty text.
                var categories = string.Join(", ", type.GetCustomAttributes<CategorieAttribute>().Select(c => c.Affichage));
                Console.WriteLine($"{parameters.DisplayName} [{parameters.Identifiant}]: outil {tools}, catégorie {categories}");
            }
        }
    }
}
