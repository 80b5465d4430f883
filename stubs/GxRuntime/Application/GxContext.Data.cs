// Stand-in for the runtime context's data members: its data stores and their commit/rollback/close.
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		IGxDataStore GetDataStore(string id);
		void CommitDataStores(string callerName, params IDataStoreProvider[] providers);
		void RollbackDataStores(string callerName, params IDataStoreProvider[] providers);
		void CloseConnections();
	}

	public partial class GxContext
	{
		Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The context's data store of that name (names are case-insensitive); it
		/// connects on first use.</summary>
		public IGxDataStore GetDataStore(string id)
		{
			GxDataStore ds;
			if (!dataStores.TryGetValue(id, out ds))
			{
				ds = new GxDataStore(this, id);
				dataStores[id] = ds;
			}
			return ds;
		}

		/// <summary>Commits the work of every data store of the context.</summary>
		public void CommitDataStores(string callerName, params IDataStoreProvider[] providers)
		{
			foreach (GxDataStore ds in dataStores.Values)
				ds.Commit();
		}

		public void RollbackDataStores(string callerName, params IDataStoreProvider[] providers)
		{
			foreach (GxDataStore ds in dataStores.Values)
				ds.Rollback();
		}

		/// <summary>Commits and closes every connection of the context; the data stores connect
		/// again when next used.</summary>
		public void CloseConnections()
		{
			foreach (GxDataStore ds in dataStores.Values)
				ds.Close();
		}
	}
}
