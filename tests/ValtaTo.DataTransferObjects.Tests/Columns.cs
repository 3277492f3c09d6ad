/*
 * Gets or sets a property by name through reflection, non-public ones included, so tests can drive
 * column setters directly; Fill returns the row so calls can be chained.
 */
using System.Reflection;

namespace ValtaTo.DataTransferObjects.Tests
{
    internal static class Columns
    {
        public static T Fill<T>(T row, string column, object value)
        {
            typeof(T).GetProperty(column, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(row, value);
            return row;
        }

        public static object Read<T>(T row, string column)
        {
            return typeof(T).GetProperty(column, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(row);
        }
    }
}
