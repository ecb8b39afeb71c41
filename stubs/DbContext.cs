// Stand-in for EF5's DbContext layer (EntityFramework.dll 5, which no registry here serves): only the
// members this program calls, over the real ObjectContext of .NET 4's System.Data.Entity.
using System.Collections;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Reflection;

namespace System.Data.Entity
{
	public class DbContext : Infrastructure.IObjectContextAdapter, IDisposable
	{
		static DbContext()
		{
			// Debian's Mono System.Data.Entity.dll lacks its schema resources; EF6's assembly holds the same names.
			AppDomain.CurrentDomain.ResourceResolve += (sender, e) => e.Name.StartsWith("System.Data.Resources.") ?
				Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089") : null;
		}

		readonly ObjectContext context;

		/// <summary>
		/// Opens the model of the named connection string and fills the public DbSet properties.
		/// </summary>
		protected DbContext(string nameOrConnectionString)
		{
			context = new ObjectContext(nameOrConnectionString);
			var containers = context.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace);
			if (containers.Count == 1)
				context.DefaultContainerName = containers[0].Name;
			foreach (var property in GetType().GetProperties())
				if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
					property.SetValue(this, Activator.CreateInstance(property.PropertyType, context), null);
		}

		ObjectContext Infrastructure.IObjectContextAdapter.ObjectContext { get { return context; } }

		/// <summary>
		/// Code First only; a context built from model metadata never calls it.
		/// </summary>
		protected virtual void OnModelCreating(DbModelBuilder modelBuilder)
		{
		}

		public void Dispose()
		{
			context.Dispose();
		}
	}

	/// <summary>
	/// The rows of one entity set, read from the database each time it is enumerated.
	/// </summary>
	public class DbSet<TEntity> : IEnumerable<TEntity> where TEntity : class
	{
		readonly ObjectSet<TEntity> set;

		public DbSet(ObjectContext context)
		{
			set = context.CreateObjectSet<TEntity>();
		}

		public IEnumerator<TEntity> GetEnumerator()
		{
			return ((IEnumerable<TEntity>)set).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class DbModelBuilder
	{
	}
}

namespace System.Data.Entity.Infrastructure
{
	public interface IObjectContextAdapter
	{
		ObjectContext ObjectContext { get; }
	}

	public class UnintentionalCodeFirstException : InvalidOperationException
	{
	}
}
