/*
 * Implementers receive a raw SQLite statement pointer through OnGetValue.
 */
using System;
public interface IDirectSQLiteData
{
	void OnGetValue(IntPtr stmt);
}
