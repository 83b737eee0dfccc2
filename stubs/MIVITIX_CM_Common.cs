// Stand-in for the maker's MIVITIX_CM_Common library, which cannot be had.
namespace MIVITIX_CM_Common
{
   /// <summary>
   /// What a connection is made with; no UserName means a Windows sign-in.
   /// </summary>
   public class ConnectParams
   {
      public string WorkgroupServer { get; set; }

      public string UserName { get; set; }

      public string Password { get; set; }
   }
}
