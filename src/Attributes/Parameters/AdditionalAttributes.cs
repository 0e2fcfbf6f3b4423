/*
 * Declares the metadata attributes that the entity classes and their properties carry. Class-level
 * attributes set a category, a parameter display name and identifier, and the tool lists for
 * adding, deleting or duplicating. Property-level attributes mark id, needed, unique, sort,
 * reference, info, editable, non-editable and view fields. Every constructor here only stores its
 * arguments, so each attribute is plain data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;

namespace Dravotra.PortailSoPlanning.Core.Attributes.Parameters
{
    /// <summary>
    /// The parameterless constructor, used as [Ajouter] on the entities, leaves an empty tool list.
    /// Passing tools replaces that list with a new list built from the array.
    /// </summary>
    public class AjouterAttribute : Attribute
    {
        public List<DravotraTools> DravotraTools { get; } = new();

        public AjouterAttribute() : base() { }

        public AjouterAttribute(params DravotraTools[] dravotraTools) : base()
        {
            DravotraTools = dravotraTools.ToList();
        }
    }

    /// <summary>
    /// AllowMultiple lets one class carry several categories. The other attributes here set no
    /// AttributeUsage, so they keep the defaults: any target, single use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategorieAttribute : System.Attribute 
    {
        public int Ordre { get; }
        public string Name { get;}
        public string Affichage { get; }
        /// <summary>
        /// Stays null unless the third constructor is used.
        /// </summary>
        public DravotraTools? DravotraTools { get;  }
        /// <summary>
        /// Stays true unless the first constructor overrides it. Projet and SoPlanningTask pass
        /// false.
        /// </summary>
        public bool ShowParameterSelector { get;  } = true;


        /// <summary>
        /// Leaves DravotraTools null and lets the caller decide whether the parameter selector is
        /// shown.
        /// </summary>
        public CategorieAttribute(string name, string affichage, bool showParameterSelector, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
            ShowParameterSelector = showParameterSelector;
        }

        /// <summary>
        /// Leaves DravotraTools null and keeps the default ShowParameterSelector of true.
        /// </summary>
        public CategorieAttribute(string name, string affichage, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
        }

        /// <summary>
        /// Sets the tool but keeps the selector at its default of true.
        /// </summary>
        public CategorieAttribute(string name, string affichage, DravotraTools dravotraTools, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
            DravotraTools = dravotraTools;    
        }
    }

    /// <summary>
    /// Follows the same pattern as AjouterAttribute: the parameterless form gives an empty list,
    /// and passed tools are copied into a new list.
    /// </summary>
    public class DuplicableAttribute : Attribute
    {
        public List<DravotraTools> DravotraTools { get; } = new();

        public DuplicableAttribute() : base() { }

        public DuplicableAttribute(params DravotraTools[] dravotraTools) : base()
        {
            DravotraTools = dravotraTools.ToList();
        }
    }

    public class EditableFieldAttribute : Attribute
    {
        public ParamerterType ParamerterType { get; set; }
        public string DisplayName { get; set; }
        public string DisplayProperty { get; set; }
        public string ForeignKey { get; set; }

        /// <summary>
        /// Leaves DisplayProperty and ForeignKey null. SoPlanningTask.Color uses this form.
        /// </summary>
        public EditableFieldAttribute(ParamerterType paramerterType, string displayName)
            : this(paramerterType, displayName, null, null)
        {
        }

        /// <summary>
        /// Used on navigation properties. For example, SoPlanningTask.Client passes "Name" as the
        /// property to show and "ClientId" as its key.
        /// </summary>
        public EditableFieldAttribute(ParamerterType paramerterType, string displayName, string displayProperty, string foreignKey) : base()
        {
            ParamerterType = paramerterType;
            DisplayName = displayName;
            DisplayProperty = displayProperty;
            ForeignKey= foreignKey;
        }
    }

    /// <summary>
    /// IdKey, InfoField, NeededField, NotEditableField and ReferenceField carry no data of their
    /// own.
    /// </summary>
    public class IdKeyAttribute : Attribute
    {   
        public IdKeyAttribute() : base() { }
    }

    public class InfoFieldAttribute : Attribute
    {
        public InfoFieldAttribute() : base() { }
    }

    public class NeededFieldAttribute : Attribute
    {
        public NeededFieldAttribute() : base() { }
    }

    public class NotEditableFieldAttribute : Attribute
    {
        public NotEditableFieldAttribute() : base() { }
    }

    /// <summary>
    /// Passing no tools gives an empty list. Passing a null array makes ToList throw
    /// ArgumentNullException.
    /// </summary>
    public class ParametersAttribute : System.Attribute
    {
        public ParametersAttribute(string displayName, string identifiant, params DravotraTools[] dravotraTools)
        {
            DisplayName = displayName;
            DravotraTools = dravotraTools.ToList();
            Identifiant = identifiant;
        }

        public string DisplayName { get; set; }
        public List<DravotraTools> DravotraTools { get; set; }
        public string Identifiant { get; set; }
    }

    public class ReferenceFieldAttribute : Attribute
    {
        public ReferenceFieldAttribute() : base() { }
    }

    public class SortOnAttribute : Attribute
    {
        public int Order { get; set; }

        public SortOnAttribute(int order = 0)
        {
            Order = order;
        }
    }

    /// <summary>
    /// Follows the same pattern as AjouterAttribute, with an empty list when no tools are given.
    /// </summary>
    public class SupprimerAttribute : Attribute
    {
        public List<DravotraTools> DravotraTools { get; } = new();

        public SupprimerAttribute() : base() { }

        public SupprimerAttribute(params DravotraTools[] dravotraTools) : base()
        {
            DravotraTools = dravotraTools.ToList();
        }
    }

    /// <summary>
    /// Defaults to group 0, as on the entity Name properties. SoPlanningTask puts both ClientId and
    /// ProjectId in group 1.
    /// </summary>
    public class UniqueFieldAttribute : Attribute
    {
        public int Group { get; set; }

        public UniqueFieldAttribute(int group = 0)
        {
            Group = group;
        }
    }

    /// <summary>
    /// Holds the same type and display name as the short EditableField form, without a display
    /// property or foreign key.
    /// </summary>
    public class ViewFieldAttribute : Attribute
    {
        public ParamerterType ParamerterType { get; set; }
        public string DisplayName { get; set; }

        public ViewFieldAttribute(ParamerterType paramerterType, string displayName)
        {
            ParamerterType = paramerterType;
            DisplayName = displayName;
        }
    }

    
}
