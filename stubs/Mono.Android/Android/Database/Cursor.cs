// Stand-in for Android.Database.ICursor: rows of named columns that the device's content providers answer.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/Cursor", DoNotGenerateAcw = true)]
    public partial interface ICursor : IJavaObject
    {
        int Count { get; }
        int Position { get; }
        bool IsAfterLast { get; }
        string[] GetColumnNames();
        int GetColumnIndex(string columnName);
        int GetColumnIndexOrThrow(string columnName);
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        long GetLong(int columnIndex);
        bool MoveToFirst();
        bool MoveToNext();
        bool MoveToPosition(int position);
        void Close();
    }

    sealed class RowCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<object[]> rows;

        public RowCursor(string[] columns, List<object[]> rows)
        {
            this.columns = columns;
            this.rows = rows;
        }

        public int Count => rows.Count;
        public int Position { get; private set; } = -1;
        public bool IsAfterLast => Position >= rows.Count;
        public string[] GetColumnNames() => columns;
        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);

        public int GetColumnIndexOrThrow(string columnName)
        {
            int i = GetColumnIndex(columnName);
            return i >= 0 ? i : throw new Java.Lang.IllegalArgumentException("column '" + columnName + "' does not exist");
        }

        object Cell(int column) => column >= 0 && Position >= 0 && Position < rows.Count ? rows[Position][column] : throw new CursorIndexOutOfBoundsException("Index " + Position + " requested, with a size of " + rows.Count);

        public string GetString(int columnIndex) => Cell(columnIndex)?.ToString();
        public int GetInt(int columnIndex) => Convert.ToInt32(Cell(columnIndex) ?? 0);
        public long GetLong(int columnIndex) => Convert.ToInt64(Cell(columnIndex) ?? 0);
        public bool MoveToFirst() => MoveToPosition(0);
        public bool MoveToNext() => MoveToPosition(Position + 1);

        public bool MoveToPosition(int position)
        {
            Position = Math.Max(-1, Math.Min(position, rows.Count));
            return Position >= 0 && Position < rows.Count;
        }

        public void Close() { }
    }

    public class CursorIndexOutOfBoundsException : Java.Lang.Exception
    {
        public CursorIndexOutOfBoundsException(string message) : base(message) { }
    }
}
