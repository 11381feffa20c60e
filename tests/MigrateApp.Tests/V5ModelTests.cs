/*
 * Loads V5Model.edmx and checks it against the V5 classes. The conceptual model must hold exactly
 * the entities Config, Missionary and Organization. Each of their property lists and nullabilities
 * must match the CLR class, and each property must be mapped to a column that exists in its store
 * table.
 */
using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace MigrateApp.Tests
{
    public class V5ModelTests
    {
        /// <summary>
        /// These are the 2009/11 EDMX, storage-model and mapping namespaces. Any element lookup
        /// without the right one matches nothing.
        /// </summary>
        static readonly XNamespace Edmx = "http://schemas.microsoft.com/ado/2009/11/edmx";
        static readonly XNamespace Ssdl = "http://schemas.microsoft.com/ado/2009/11/edm/ssdl";
        static readonly XNamespace Msl = "http://schemas.microsoft.com/ado/2009/11/mapping/cs";

        [Fact]
        public void V5Model_MapsEveryPropertyOfTheV5Classes()
        {
            var edmx = XDocument.Load("V5Model.edmx");

            // The conceptual model against the classes, as EF6 pairs them when V5Entities opens.
            var csdl = edmx.Descendants(Edmx + "ConceptualModels").Single().Elements().Single();
            // Only the CSDL schema is parsed here, taken as the single child of ConceptualModels.
            var edm = new EdmItemCollection(new[] { csdl.CreateReader() });
            var clrTypes = new ObjectItemCollection();
            clrTypes.LoadFromAssembly(typeof(Missionary).Assembly, edm);
            // The workspace has no store or mapping collections. It serves only to find the
            // object-space type that pairs with each conceptual entity.
            var workspace = new MetadataWorkspace(() => edm, () => null, () => null, () => clrTypes);
            Assert.Equal("V5Entities", edm.GetItems<EntityContainer>().Single().Name);
            var entities = edm.GetItems<EntityType>();
            Assert.Equal(new[] { "Config", "Missionary", "Organization" }, entities.Select(t => t.Name).OrderBy(n => n));
            foreach (var entity in entities)
            {
                var clr = clrTypes.GetClrType(workspace.GetObjectSpaceType(entity));
                Assert.Equal(clr.GetProperties().Select(p => p.Name).OrderBy(n => n),
                    entity.Properties.Select(p => p.Name).OrderBy(n => n));
                // A property must be nullable exactly when its CLR type is a class or a
                // Nullable<T>, so string must be nullable, int must not, and int? must.
                Assert.All(entity.Properties, p => Assert.Equal(
                    clr.GetProperty(p.Name).PropertyType.IsClass || Nullable.GetUnderlyingType(clr.GetProperty(p.Name).PropertyType) != null,
                    p.Nullable));

                // Each property is mapped to a column of its table in the store model.
                var fragment = edmx.Descendants(Msl + "EntityTypeMapping")
                    .Single(m => (string)m.Attribute("TypeName") == "V5Model." + entity.Name).Element(Msl + "MappingFragment");
                // The store table is found by matching the fragment's StoreEntitySet value
                // directly against SSDL EntityType names.
                var columns = edmx.Descendants(Ssdl + "EntityType")
                    .Single(t => (string)t.Attribute("Name") == (string)fragment.Attribute("StoreEntitySet"))
                    .Elements(Ssdl + "Property").Select(c => (string)c.Attribute("Name"));
                var mapped = fragment.Elements(Msl + "ScalarProperty").ToList();
                Assert.Equal(entity.Properties.Select(p => p.Name).OrderBy(n => n), mapped.Select(m => (string)m.Attribute("Name")).OrderBy(n => n));
                // Every ColumnName in the mapping must be a property of that store EntityType.
                Assert.All(mapped, m => Assert.Contains((string)m.Attribute("ColumnName"), columns));
            }
        }
    }
}
