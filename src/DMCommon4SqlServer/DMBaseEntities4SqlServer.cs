/*
 * The central database, where other users' programs leave messages (type 1) for this user. It is
 * SQL Server; the connection string's providerName Npgsql points it at PostgreSQL instead.
 */
using System;
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace DMCommon4SqlServer
{
    public class DMBaseEntities4SqlServer : DbContext
    {
        public DbSet<Messages> Messages { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["DMBaseEntities4SqlServer"];
            if (setting.ProviderName == "Npgsql")
            {
                optionsBuilder.UseNpgsql(setting.ConnectionString);
            }
            else
            {
                optionsBuilder.UseSqlServer(setting.ConnectionString);
            }
        }

        public void DeleteObject(object entity)
        {
            Remove(entity);
        }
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
