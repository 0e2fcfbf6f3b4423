/*
 * Checks the entity base behaviour. New entities get a fresh Guid id and start enabled and not
 * deleted. Equality compares field values, skips entity-typed navigation properties and depends on
 * which side is the subclass. The display helpers build names and labels.
 */
using System;
using Dravotra.PortailSoPlanning.Core.Models;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Xunit;

namespace Dravotra.PortailSoPlanning.Core.Tests
{
    public class EntityTests
    {
        private static Client NewClient() => new Client { Name = "Acme", Code = "C1", Createur = "paul" };

        /// <summary>
        /// Id, Creation and Update are copied too, because each new Client gets its own Guid and
        /// times, and those fields take part in equality.
        /// </summary>
        private static Client CopyOf(Client c) => new Client
        {
            Id = c.Id, Creation = c.Creation, Update = c.Update, Name = c.Name, Code = c.Code, Createur = c.Createur
        };

        [Fact]
        public void NewEntityHasItsOwnGuidAndIsEnabled()
        {
            var first = new Client();
            var second = new Client();

            Assert.True(Guid.TryParse(first.Id, out _));
            // Two instances never share an id, so equality below always starts from a copy.
            Assert.NotEqual(first.Id, second.Id);
            Assert.True(first.Enabled);
            Assert.False(first.Deleted);
        }

        [Fact]
        public void CopyWithSameValuesIsEqualAndHashesAlike()
        {
            var client = NewClient();
            var copy = CopyOf(client);

            Assert.True(client.Equals(copy));
            Assert.Equal(client.GetHashCode(), copy.GetHashCode());
        }

        [Fact]
        public void ChangedOrOneSidedNullFieldOrOtherTypeIsNotEqual()
        {
            var client = NewClient();

            var changed = CopyOf(client);
            changed.Code = "C2";
            var nullHere = CopyOf(client);
            // OriginAgency is null on the original and set here, so a field that is null on one
            // side only must make the two unequal.
            nullHere.OriginAgency = "Lyon";
            var nullThere = CopyOf(client);
            nullThere.Createur = null;
            // Same id, times and name, but a Service and not a Client, so the type alone must make
            // them unequal.
            var service = new Service { Id = client.Id, Creation = client.Creation, Update = client.Update, Name = client.Name };

            Assert.False(client.Equals(changed));
            Assert.False(client.Equals(nullHere));
            Assert.False(client.Equals(nullThere));
            Assert.False(client.Equals(service));
            Assert.False(client.Equals(null));
        }

        [Fact]
        public void EntityNavigationPropertyIsNotCompared()
        {
            // The two Client objects differ only in Name, yet the tasks must be equal: an
            // entity-typed property is left out of the comparison, and ClientId is compared in its
            // place.
            var task = new SoPlanningTask { Name = "T", ClientId = "c1", Client = new Client { Name = "A" } };
            var copy = new SoPlanningTask
            {
                Id = task.Id, Creation = task.Creation, Update = task.Update, Name = "T", ClientId = "c1", Client = new Client { Name = "B" }
            };

            Assert.True(task.Equals(copy));
        }

        // A lazy-loading proxy with a property of its own.
        private class ClientProxy : Client
        {
            /// <summary>
            /// This property exists only on the subclass, so it can only be compared when the
            /// proxy's properties are the ones read.
            /// </summary>
            public string Interceptor { get; set; }
        }

        [Fact]
        public void SubclassArgumentIsEqualOnOverridesAndUnequalWithItsOwnProperty()
        {
            var client = NewClient();
            var proxy = new ClientProxy
            {
                Id = client.Id, Creation = client.Creation, Update = client.Update, Name = client.Name, Code = client.Code, Createur = client.Createur
            };

            var service = new Service { Name = "Paris" };
            var baseCopy = new AbstractDataObject { Id = service.Id, Creation = service.Creation, Update = service.Update, Name = "Paris" };

            // The client against its proxy is unequal, while the proxy against the client is
            // equal, so the argument's extra property decides the result.
            Assert.False(client.Equals(proxy));
            Assert.True(proxy.Equals(client));
            // A plain AbstractDataObject equals a Service holding the same values.
            Assert.True(baseCopy.Equals(service));
        }

        [Fact]
        public void DisplayNames()
        {
            var user = new User { LastName = "Nguyen", FirstName = "Thi" };
            var info = new UserInfoSoPlanning { Nom = "Okafor", Prenom = "" };

            // GetNomPrenom joins last and first name with a space; GetNomPrenomMin keeps only the
            // first letter of the first name.
            Assert.Equal("Nguyen Thi", user.GetNomPrenom());
            Assert.Equal("Nguyen T", user.GetNomPrenomMin());
            // An empty first name still leaves the separating space, so "Okafor" becomes "Okafor
            // ".
            Assert.Equal("Okafor ", info.GetNomPrenom());
            Assert.Equal("Okafor ", info.GetNomPrenomMin());
            Assert.Equal("Nguyen T", new UserInfoSoPlanning { Nom = "Nguyen", Prenom = "Thi" }.GetNomPrenomMin());
            Assert.Equal("Okafor ", new User { LastName = "Okafor", FirstName = "" }.GetNomPrenomMin());
            // FormatData joins Name and Value with " - ".
            Assert.Equal("Dev - 42", new Activite { Name = "Dev", Value = "42" }.FormatData());
        }
    }
}
