using System;
using System.Reflection;
using System.Text.Json.Serialization;
using com.specidev.NetStandardLib.IocUtils.Attributes;
using com.specidev.NetStandardLib.IocUtils.Data.Interfaces;
using Dravotra.PortailSoPlanning.Core.Attributes.Parameters;
using Nabu.Data.Models;
using System.Linq;
using Dravotra.PortailSoPlanning.Core.Models.Entities.Enums;


namespace Dravotra.PortailSoPlanning.Core.Models
{
    /// <summary>
    /// Base entity: a new instance gets a fresh GUID id and local creation and update times.
    /// </summary>
    public class AbstractDataObject : com.specidev.NetStandardLib.IocUtils.Data.Interfaces.IEntity, Nabu.Data.Models.IEntity
    {
        [IdKey]
        [NeededField]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// DateTime.Now is local time and is fixed when the object is built, not when it is saved.
        /// </summary>
        public DateTime Creation { get; set; } = DateTime.Now;

        public DateTime Update { get; set; } = DateTime.Now;

        public bool Deleted { get; set; } = false;

        public bool Enabled { get; set; } = true;

        [EditableField(ParamerterType.Text, "Nom")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Compares by value over every property, not by reference or by Id alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var objType = obj.GetType();
            var thisType = this.GetType();

            // Types match when the names are equal or one type derives from the other.
            if (objType.FullName != thisType.FullName &&
                !objType.IsAssignableFrom(thisType) &&
                !thisType.IsAssignableFrom(objType))
            {
                return false;
            }

            // Properties of the argument's type are read from both objects. Navigation properties
            // typed as entities are skipped, which avoids walking cycles between related entities.
            // A property that this object's type lacks makes the two unequal; an override is read
            // from this object through the declaration that it overrides.
            foreach (PropertyInfo property in obj.GetType().GetProperties().Where(p => !typeof(AbstractDataObject).IsAssignableFrom(p.PropertyType)))
            {
                var thisGetter = property.GetMethod.GetBaseDefinition();
                if (!thisGetter.DeclaringType.IsInstanceOfType(this))
                {
                    return false;
                }

                var objVal = property.GetValue(obj);
                var thisVal = thisGetter.Invoke(this, null);

                // A null on both sides counts as equal; a null on one side only does not.
                if (objVal != null  ? !objVal.Equals(thisVal) : thisVal != null)
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Hashes only the base fields; objects equal under Equals share these values, so they
            // hash alike.
            return HashCode.Combine(Id, Creation, Update, Deleted, Enabled, Name);
        }
    }
}
