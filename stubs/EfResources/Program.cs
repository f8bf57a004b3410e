// Build tool, not part of the program: Mono's System.Data.Entity.dll (EF4) ships without the schema
// resources that EF4 reads (CSDL/SSDL/MSL schemas, the SQL Server provider manifest). This writes a copy
// of it with the same-named resources of the EntityFramework 6.4.4 package added, the provider manifest
// without HierarchyId (which EF4 does not know). Mono loads the copy placed beside the program.
// Usage: EfResources <Mono's System.Data.Entity.dll> <EntityFramework package lib folder> <output dll>
using System.Xml.Linq;
using Mono.Cecil;

var entity = AssemblyDefinition.ReadAssembly(args[0]);
var present = entity.MainModule.Resources.Select(r => r.Name).ToHashSet();
foreach (string source in new[] { "EntityFramework.dll", "EntityFramework.SqlServer.dll" })
{
    using var package = ModuleDefinition.ReadModule(Path.Combine(args[1], source));
    foreach (var resource in package.Resources.OfType<EmbeddedResource>().Where(r => r.Name.StartsWith("System.Data.Resources.") && !present.Contains(r.Name)))
    {
        byte[] data = resource.GetResourceData();
        if (resource.Name.EndsWith("ProviderManifest.xml"))
        {
            var manifest = XDocument.Load(new MemoryStream(data));
            manifest.Descendants().Where(e => (string)e.Attribute("PrimitiveTypeKind") == "HierarchyId").Remove();
            manifest.Descendants().Where(e => e.Name.LocalName == "Function" && e.Descendants().Any(p => (string)p.Attribute("Type") == "HierarchyId")).Remove();
            var patched = new MemoryStream();
            manifest.Save(patched);
            data = patched.ToArray();
        }
        entity.MainModule.Resources.Add(new EmbeddedResource(resource.Name, ManifestResourceAttributes.Public, data));
    }
}
entity.Write(args[2]);
