/*
 * These xUnit tests check ValmetroDatabaseEntities against real database files: adding, LINQ
 * reads, updates and refusal of a duplicate id. The static constructor registers the schema
 * resource hook before any test builds a context. Each test writes through one context, disposes
 * it, and checks through a new context, so the results come from the store rather than from
 * tracked objects. All tests but the first get a new temp file from FreshDatabase. The first uses
 * the default configured connection after deleting Valmetro.db.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using EntitySchemas;
using Xunit;

namespace LorreLin.Models.Tests
{
    public class ValmetroDatabaseEntitiesTests
    {
        static ValmetroDatabaseEntitiesTests()
        {
            EntitySchemaResources.Register();
        }

        // A connection string for the configured model on a new database file.
        private static string FreshDatabase()
        {
            // Keeps the configured metadata and replaces only the provider connection string. Each
            // call therefore points at a new GUID-named .db file in the temp directory.
            var builder = new EntityConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["ValmetroDatabaseEntities"].ConnectionString);
            builder.ProviderConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            return builder.ConnectionString;
        }

        /// <summary>
        /// Runs ValmetroDatabase.sql and returns the same context so callers can wrap it in using.
        /// Only the first context on each database calls this, and later contexts rely on what it
        /// created.
        /// </summary>
        private static ValmetroDatabaseEntities Open(ValmetroDatabaseEntities context)
        {
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValmetroDatabase.sql")));
            return context;
        }

        private static Person CreatePerson(int id, string firstName, string name, int age, double rank)
        {
            var person = Person.CreatePerson(id);
            person.FirstName = firstName;
            person.Name = name;
            person.Age = age;
            person.Rank = rank;
            return person;
        }

        [Fact]
        public void AddedPersonsAreStoredInTheConfiguredDatabase()
        {
            // Removing any earlier file makes the Single() read below see only this test's row.
            File.Delete("Valmetro.db");
            using (var context = Open(new ValmetroDatabaseEntities()))
            {
                context.AddToPersons(CreatePerson(1, "Ada", "Lovelace", 36, 1.5));
                // SaveChanges returns the count of written entries, here the one inserted person.
                Assert.Equal(1, context.SaveChanges());
            }
            using (var context = new ValmetroDatabaseEntities())
            {
                var stored = context.Persons.Single();
                Assert.Equal(new object[] { 1, "Ada", "Lovelace", 36, 1.5 },
                    new object[] { stored.Id, stored.FirstName, stored.Name, stored.Age, stored.Rank });
            }
        }

        [Fact]
        public void PersonsAreReadWithLinq()
        {
            var database = FreshDatabase();
            using (var context = Open(new ValmetroDatabaseEntities(database)))
            {
                context.AddToPersons(CreatePerson(1, "Alan", "Turing", 41, 2.0));
                context.AddToPersons(CreatePerson(2, "Ada", "Lovelace", 36, 1.5));
                context.AddToPersons(CreatePerson(3, "Grace", "Hopper", 85, 3.0));
                context.SaveChanges();
            }
            using (var context = new ValmetroDatabaseEntities(database))
            {
                Assert.Equal(new[] { "Hopper", "Turing" },
                    context.Persons.Where(p => p.Age > 40).OrderBy(p => p.Name).Select(p => p.Name).ToArray());
                Assert.Equal("Ada", context.Persons.Single(p => p.Id == 2).FirstName);
            }
        }

        [Fact]
        public void ChangedPersonIsWrittenBySaveChanges()
        {
            var database = FreshDatabase();
            // Passing an EntityConnection covers the constructor overload that takes a connection
            // object instead of a string.
            using (var context = Open(new ValmetroDatabaseEntities(new EntityConnection(database))))
            {
                context.AddToPersons(CreatePerson(1, "Ada", "Lovelace", 36, 1.5));
                context.SaveChanges();
                // The queried person is tracked, so changing Rank marks it modified and the next
                // SaveChanges writes exactly that row.
                context.Persons.Single(p => p.Id == 1).Rank = 4.25;
                Assert.Equal(1, context.SaveChanges());
            }
            using (var context = new ValmetroDatabaseEntities(database))
            {
                Assert.Equal(4.25, context.Persons.Single(p => p.Id == 1).Rank);
            }
        }

        [Fact]
        public void SecondPersonWithStoredIdIsRefused()
        {
            var database = FreshDatabase();
            using (var context = Open(new ValmetroDatabaseEntities(database)))
            {
                context.AddToPersons(CreatePerson(1, "Ada", "Lovelace", 36, 1.5));
                context.SaveChanges();
            }
            using (var context = new ValmetroDatabaseEntities(database))
            {
                context.AddToPersons(CreatePerson(1, "Alan", "Turing", 41, 2.0));
                // Id 1 is already stored, so the test expects the insert to be refused with
                // UpdateException.
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
            using (var context = new ValmetroDatabaseEntities(database))
            {
                // After the refused insert the original row is still the only one.
                Assert.Equal("Lovelace", context.Persons.Single().Name);
            }
        }
    }
}
