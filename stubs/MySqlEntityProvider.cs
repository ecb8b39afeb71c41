// Stand-in for an Entity Framework provider for MySQL/MariaDB that fits .NET 4's System.Data.Entity
// (no registry here serves one): store commands for stored-procedure calls and for reading a whole
// entity set, run by MySql.Data.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;
using MySql.Data.MySqlClient;

namespace Winkargozin.Stubs
{
	/// <summary>
	/// Registered in App.config under system.data/DbProviderFactories; hands out MySql.Data's
	/// connections and, as a service, the provider services below.
	/// </summary>
	public sealed class MySqlEntityFactory : DbProviderFactory, IServiceProvider
	{
		public static readonly MySqlEntityFactory Instance = new MySqlEntityFactory();

		public override DbConnection CreateConnection()
		{
			return MySqlClientFactory.Instance.CreateConnection();
		}

		public object GetService(Type serviceType)
		{
			return serviceType == typeof(DbProviderServices) ? new MySqlEntityServices() : null;
		}
	}

	sealed class MySqlEntityServices : DbProviderServices
	{
		protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
		{
			var command = new MySqlCommand();
			var function = commandTree as DbFunctionCommandTree;
			if (function != null)
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = function.EdmFunction.Name;
			}
			else
			{
				// Reading a whole entity set: Project(Scan) with one property per column.
				var project = (DbProjectExpression)((DbQueryCommandTree)commandTree).Query;
				var columns = ((DbNewInstanceExpression)project.Projection).Arguments.Select(a => "`" + ((DbPropertyExpression)a).Property.Name + "`");
				command.CommandText = "SELECT " + string.Join(", ", columns) + " FROM `" + ((DbScanExpression)project.Input.Expression).Target.Name + "`";
			}
			foreach (var parameter in commandTree.Parameters)
				command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key });
			return CreateCommandDefinition(command);
		}

		protected override string GetDbProviderManifestToken(DbConnection connection)
		{
			return "MariaDB";
		}

		protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
		{
			return new MySqlEntityManifest();
		}
	}

	/// <summary>
	/// Only the store types that Model.ssdl uses.
	/// </summary>
	sealed class MySqlEntityManifest : DbXmlEnabledProviderManifest
	{
		public MySqlEntityManifest()
			: base(XmlReader.Create(new StringReader("<ProviderManifest Namespace='MySql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
				"<Type Name='int' PrimitiveTypeKind='Int32'/><Type Name='text' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='65535' Constant='true'/>" +
				"<Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>" +
				"<Type Name='longblob' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='2147483647' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/>" +
				"</FacetDescriptions></Type></Types></ProviderManifest>")))
		{
		}

		public override TypeUsage GetEdmType(TypeUsage storeType)
		{
			return TypeUsage.CreateDefaultTypeUsage(((PrimitiveType)storeType.EdmType).GetEdmPrimitiveType());
		}

		public override TypeUsage GetStoreType(TypeUsage edmType)
		{
			throw new NotSupportedException();
		}

		protected override XmlReader GetDbInformation(string informationType)
		{
			throw new NotSupportedException();
		}
	}
}
