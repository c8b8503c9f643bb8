/*
 * Holds a single static date that any code can read or reassign, since it is not readonly.
 */
using System;

namespace Global
{
    public static class Information
    {
        public static DateTime @published = new DateTime(2015, 9, 18);
    }
}
