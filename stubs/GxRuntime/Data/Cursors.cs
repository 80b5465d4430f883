// Stand-in for the runtime's cursor definitions and cursors (CursorDef, ICursor, Cursor, ForEachCursor, UpdateCursor).
using System;
using System.Collections.Generic;

namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
	}
}

namespace GeneXus.Data.NTier.ADO
{
	/// <summary>A statement of a data store helper: its SQL (or "scmdbuf" when the helper builds it
	/// in getDynamicStatement) and its parameters.</summary>
	public class CursorDef
	{
		public string Name;
		public string Stmt;
		public int ErrMask;
		public ParDef[] Parms;
		public int FetchSize;

		public CursorDef(string name, string stmt, bool hold, int errMask, bool nested, IDataStoreHelper parent, Object[] parms, int fetchSize, GxCacheFrequency cacheFrequency, bool hasUpdates, bool singleRow)
			: this(name, stmt, errMask, parms)
		{
			FetchSize = fetchSize;
		}

		public CursorDef(string name, string stmt, int errMask, Object[] parms)
		{
			Name = name;
			Stmt = stmt;
			ErrMask = errMask;
			Parms = new ParDef[parms == null ? 0 : parms.Length];
			for (int i = 0; i < Parms.Length; i++)
				Parms[i] = (ParDef)parms[i];
		}

		internal bool IsDynamic
		{
			get { return Stmt == "scmdbuf"; }
		}
	}

	/// <summary>A cursor of one provider: its definition, the rows it read and its status
	/// (0 ok, 1 duplicate key, 101 no more rows, 103 locked).</summary>
	public abstract class Cursor : ICursor
	{
		internal CursorDef Def;
		internal List<object[]> Rows;
		internal int Position;
		internal int Status;

		protected Cursor(CursorDef def)
		{
			Def = def;
		}

		internal object[] Current
		{
			get { return Rows != null && Position < Rows.Count ? Rows[Position] : null; }
		}
	}

	/// <summary>A query: execute reads the first row, readNext the following ones.</summary>
	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def) : base(def)
		{
		}
	}

	/// <summary>An INSERT, UPDATE or DELETE statement.</summary>
	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def)
		{
		}
	}
}
