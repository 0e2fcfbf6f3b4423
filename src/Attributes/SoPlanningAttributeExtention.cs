/*
 * Returns an enum member's roles from its SoPlanningRoles attribute, falling back to the member's
 * ToString() text.
 */
using System;
using com.specidev.lib.enums.Extentions;

namespace Dravotra.PortailSoPlanning.Core.Attributes;

public static class SoPlanningAttributeExtention
{
      public static string GetSoPlanningRoles(this Enum @enum) => @enum.GetAttribute<SoPlanningRolesAttribute>()?.roles ?? @enum.ToString();
}
