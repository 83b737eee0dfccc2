// Stand-in for the maker's MIVITIX_Logging library, which cannot be had: writes to standard error.
using System;

namespace MIVITIX_Logging
{
   public static class Log
   {
      public static void Error(Exception exception, string message)
      {
         Console.Error.WriteLine($"ERROR {message}: {exception}");
      }
   }
}
