/*
 * Stores DateOnly as DateTime at midnight and drops the time part on reading, so any stored time
 * is lost.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Conversores.Oracle;

public class DateOnlyToDateTimeConverter : ValueConverter<DateOnly, DateTime>
{
    public DateOnlyToDateTimeConverter() : base(
        dateOnly => dateOnly.ToDateTime(TimeOnly.MinValue),
        dateTime => DateOnly.FromDateTime(dateTime))
    {
    }
}
