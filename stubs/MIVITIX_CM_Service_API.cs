// Stand-in for the maker's MIVITIX_CM_Service_API library, which cannot be had. It signs in to the
// stand-in workgroup server (WorkgroupServer.cs) with one line over TCP:
// "WINDOWS<tab>os-user" or "USER<tab>name<tab>password"; the server answers "OK" or "REFUSED<tab>reason".
using System;
using System.IO;
using System.Net.Sockets;
using MIVITIX_CM_Common;

namespace MIVITIX_CM_Service_API
{
   public class ConnectResponse
   {
      public bool Connected { get; set; }

      public string Message { get; set; }
   }

   public class ContentManagerServiceApi
   {
      public const int DefaultPort = 9736;

      private ContentManagerServiceApi()
      {
      }

      /// <summary>
      /// Connects to WorkgroupServer ("host" or "host:port"); a refused or unreachable server comes
      /// back with Connected false and the reason in Message, a port out of range throws.
      /// </summary>
      public static ConnectResponse Connect(ConnectParams connectParams, out ContentManagerServiceApi serviceApi)
      {
         serviceApi = null;
         var server = connectParams.WorkgroupServer?.Trim();
         if (string.IsNullOrEmpty(server))
         {
            return new ConnectResponse { Message = "No workgroup server given" };
         }

         var host = server;
         var port = DefaultPort;
         var colon = server.LastIndexOf(':');
         if (colon >= 0)
         {
            host = server.Substring(0, colon);
            if (!int.TryParse(server.Substring(colon + 1), out port))
            {
               return new ConnectResponse { Message = $"'{server}' has no valid port after ':'" };
            }
         }

         var signIn = connectParams.UserName == null
            ? $"WINDOWS\t{Environment.UserName}"
            : $"USER\t{connectParams.UserName}\t{connectParams.Password}";
         try
         {
            using (var client = new TcpClient())
            {
               client.Connect(host, port);
               client.ReceiveTimeout = 10000;
               var stream = client.GetStream();
               new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" }.WriteLine(signIn);
               var answer = new StreamReader(stream).ReadLine();
               if (answer == "OK")
               {
                  serviceApi = new ContentManagerServiceApi();
                  return new ConnectResponse { Connected = true, Message = $"Connected to {server}" };
               }

               return new ConnectResponse
               {
                  Message = answer != null && answer.StartsWith("REFUSED\t")
                     ? answer.Substring("REFUSED\t".Length)
                     : $"{server} gave no valid answer"
               };
            }
         }
         catch (Exception ex) when (ex is SocketException || ex is IOException)
         {
            return new ConnectResponse { Message = $"Cannot reach {server}: {ex.Message}" };
         }
      }
   }
}
