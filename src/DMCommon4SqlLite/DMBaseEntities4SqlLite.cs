/*
 * The local SQLite database: contacts, the local user and the messages copied from the central
 * database. The database file and its tables are created when missing.
 */
using System;
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace DMCommon4SqlLite
{
    /// <summary>
    /// Each instance is a separate context, and the forms create one per operation inside a using
    /// block.
    /// </summary>
    public class DMBaseEntities4SqlLite : DbContext
    {
        public DMBaseEntities4SqlLite()
        {
            // EnsureCreated runs on every construction: it builds the file and tables only when
            // the database is missing, and it leaves an existing database as it is, even if the
            // entity classes have changed.
            Database.EnsureCreated();
        }

        public DbSet<ContacterList> ContacterList { get; set; }
        public DbSet<UserInfo> UserInfo { get; set; }
        public DbSet<Messages> Messages { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The connection string comes from the application config entry named
            // DMBaseEntities4SqlLite, so that entry must exist.
            optionsBuilder.UseSqlite(ConfigurationManager.ConnectionStrings["DMBaseEntities4SqlLite"].ConnectionString);
        }

        /// <summary>
        /// Remove only marks the entity as deleted, and the row is removed at the next SaveChanges.
        /// </summary>
        public void DeleteObject(object entity)
        {
            Remove(entity);
        }

        /// <summary>
        /// Like removal, an add takes effect only at the next SaveChanges on this same context.
        /// </summary>
        public void AddToContacterList(ContacterList contacter)
        {
            ContacterList.Add(contacter);
        }

        public void AddToMessages(Messages message)
        {
            Messages.Add(message);
        }
    }

    public class ContacterList
    {
        /// <summary>
        /// By EF Core's key convention ID is the key, and as an int key it is generated by the
        /// database on insert.
        /// </summary>
        public int ID { get; set; }
        public string EMail { get; set; }
        public string ContacterName { get; set; }
        public string Gender { get; set; }
        public string Company { get; set; }
        public string Post { get; set; }
        public string ContacterAddress { get; set; }
        public string HandPhone { get; set; }
        public string MobilePhone { get; set; }
        public string QQ { get; set; }
        public string Remark { get; set; }
    }

    public class UserInfo
    {
        public int ID { get; set; }
        public string MachineCode { get; set; }
        public string EMail { get; set; }
        public string MailServer { get; set; }
        public string EmailPassword { get; set; }
    }

    public class Messages
    {
        public int ID { get; set; }
        public string ContacterID { get; set; }
        public string MessageContent { get; set; }
        public DateTime MessageDate { get; set; }
        public int MessageType { get; set; }
    }
}
