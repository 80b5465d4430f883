// Stand-in for the query viewer's native class gxpl_StaticRecordsetCache (wrapped by
// Sdtgxpl_StaticRecordsetCache in 033), written from its callers (gxpl_staticrecordsetcache*): one
// recordset cache for the whole application and the shared (non-exclusive) and exclusive locks
// that guard it.
using System.Threading;

namespace QueryViewer.Services
{
	public class gxpl_StaticRecordsetCache
	{
		static readonly ReaderWriterLockSlim cacheLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
		public static readonly Sdtgxpl_RecordsetCache RecordsetCache = new Sdtgxpl_RecordsetCache();

		public static void EnterNonExclusiveLock()
		{
			cacheLock.EnterReadLock();
		}

		public static void ExitNonExclusiveLock()
		{
			cacheLock.ExitReadLock();
		}

		public static void EnterExclusiveLock()
		{
			cacheLock.EnterWriteLock();
		}

		public static void ExitExclusiveLock()
		{
			cacheLock.ExitWriteLock();
		}
	}
}
