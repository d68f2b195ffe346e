/*
 * Clamps a DateTime into the range that SQL Server's datetime type can store, so out-of-range
 * values such as default(DateTime) become the nearest boundary.
 */
using System;
using System.Data.SqlTypes;

namespace Syvetix.Sync.Extensions
{
    public static class DateTimeExtensions
    {
        private static readonly DateTime _minValue = SqlDateTime.MinValue.Value;
        private static readonly DateTime _maxValue = SqlDateTime.MaxValue.Value;

        public static DateTime LimitForSqlServer(this DateTime dt)
        {
            if (dt < _minValue)
                return _minValue;
            if (dt > _maxValue)
                return _maxValue;
            return dt;
        }
    }
}
