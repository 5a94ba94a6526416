/*
 * Bit flags for opening a SQLite connection and for table-creation options; the lower open flags
 * match SQLite's own open constants.
 */
using System;

namespace SQLite4Unity3d
{
	[Flags]
	public enum SQLiteOpenFlags
	{
		ReadOnly = 1, 
		ReadWrite = 2, 
		Create = 4, 
		NoMutex = 0x8000, 
		FullMutex = 0x10000, 
		SharedCache = 0x00020000, 
		PrivateCache = 0x00040000,
		ProtectionComplete = 0x00100000,
		ProtectionCompleteUnlessOpen = 0x00200000,
		ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
		ProtectionNone = 0x00400000
	}

	[Flags]
	public enum CreateFlags
	{
		None = 0,
		ImplicitPK = 1,
		ImplicitIndex = 2,
		/// <summary>
		/// AllImplicit is 3, the union of ImplicitPK (1) and ImplicitIndex (2).
		/// </summary>
		AllImplicit = 3,
		AutoIncPK = 4
	}
}
