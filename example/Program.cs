/*
 * Command-line tool that can add or update one person from five arguments, then prints every
 * stored person ordered by Name. Before any context is built it registers the EntitySchemas
 * resource hook. The SQL script beside the executable then runs on every start, before the lookup
 * and the listing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using EntitySchemas;
using LorreLin.Models;

namespace Example
{
    public static class Program
    {
        // Stores the person given as arguments, if any, then lists every stored person by name.
        public static int Main(string[] args)
        {
            // Zero arguments only list, and exactly five also store a person. Any other count
            // prints usage and returns 1 before the database is touched.
            if (args.Length != 0 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: Example.exe [<id> <firstName> <name> <age> <rank>]");
                return 1;
            }
            EntitySchemaResources.Register();
            using (var context = new ValmetroDatabaseEntities())
            {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValmetroDatabase.sql")));
                if (args.Length == 5)
                {
                    // Invariant culture makes "1.5" parse the same on every locale. Malformed
                    // numbers throw and end the program.
                    var id = int.Parse(args[0], CultureInfo.InvariantCulture);
                    // If the id exists, that row is updated in place rather than added again, so
                    // rerunning with the same id changes the row.
                    var person = context.Persons.SingleOrDefault(p => p.Id == id);
                    if (person == null)
                    {
                        person = Person.CreatePerson(id);
                        context.AddToPersons(person);
                    }
                    person.FirstName = args[1];
                    person.Name = args[2];
                    person.Age = int.Parse(args[3], CultureInfo.InvariantCulture);
                    person.Rank = double.Parse(args[4], CultureInfo.InvariantCulture);
                    context.SaveChanges();
                }
                foreach (var person in context.Persons.OrderBy(p => p.Name))
                {
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}",
                        person.Id, person.FirstName, person.Name, person.Age, person.Rank));
                }
            }
            return 0;
        }
    }
}
