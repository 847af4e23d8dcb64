// Stand-in for the schema files that System.Data.Entity embeds: Debian's Mono build of it carries none,
// so Entity Framework fails while it loads a model. Mono then raises AppDomain.ResourceResolve, and this
// assembly answers with schemas under the same names that only declare what a model load needs.
using System;

namespace EntitySchemas
{
    public static class EntitySchemaResources
    {
        public static void Register()
        {
            var schemas = typeof(EntitySchemaResources).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                schemas.GetManifestResourceInfo(args.Name) != null ? schemas : null;
        }
    }
}
