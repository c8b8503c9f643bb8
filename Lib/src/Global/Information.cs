/*
 * Exposes one public, writable static DateTime set when the type initializes.
 */
using System;

namespace Global
{
    public static class Information
    {
        public static DateTime published = new DateTime(2015, 9, 18);
    }
}
