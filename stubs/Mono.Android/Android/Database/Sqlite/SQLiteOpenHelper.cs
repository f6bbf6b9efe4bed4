// Stand-in for Android.Database.Sqlite's SQLiteOpenHelper and SQLiteDatabase (the types the map SDK binding names).
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
    [Register("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public sealed partial class SQLiteDatabase : Java.Lang.Object
    {
    }

    [Register("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    public abstract partial class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract void OnCreate(SQLiteDatabase db);
        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }
}
