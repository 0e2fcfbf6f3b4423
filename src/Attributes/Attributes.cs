/*
 * Declares an attribute that stores a roles string, which GetSoPlanningRoles reads from enum
 * members.
 */
using System;

namespace Dravotra.PortailSoPlanning.Core.Attributes
{
    public class SoPlanningRolesAttribute : Attribute
    {
        public readonly string roles;

        public SoPlanningRolesAttribute(string roles)
        {
            this.roles = roles;
        }
    }
}
