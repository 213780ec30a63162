/*
 * Internal contract that renders an object as one flat line, given a culture and a separator.
 */
using System;
using System.Globalization;

namespace FensaLor.ValsaTra.ThirdPartFormat
{
    interface FlatFileFormatable
    {
        String ToFlatLine(CultureInfo cultureInfo,    Char separator);
    }
}
