// Stand-in for the maker's workgroup server, which cannot be had: listens on loopback, accepts a
// Windows sign-in, and a named user whose name and password match a "name password" line of the
// users file. Run: Stubs.exe [users file] [port].
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MIVITIX_CM_Service_API;

namespace StandInServer
{
   public class WorkgroupServer
   {
      private readonly TcpListener listener;
      private readonly string[] users;

      public WorkgroupServer(string usersFile, int port)
      {
         users = File.ReadAllLines(usersFile);
         listener = new TcpListener(IPAddress.Loopback, port);
      }

      public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

      public static void Main(string[] args)
      {
         var server = new WorkgroupServer(args.Length > 0 ? args[0] : "stubs/users.txt",
            args.Length > 1 ? int.Parse(args[1]) : ContentManagerServiceApi.DefaultPort);
         server.Start();
         Console.WriteLine($"Workgroup server stand-in listening on localhost:{server.Port}; Ctrl+C stops it.");
         Thread.Sleep(Timeout.Infinite);
      }

      public void Start()
      {
         listener.Start();
         new Thread(Serve) { IsBackground = true }.Start();
      }

      public void Stop()
      {
         listener.Stop();
      }

      private void Serve()
      {
         while (true)
         {
            TcpClient client;
            try
            {
               client = listener.AcceptTcpClient();
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
               return;
            }

            using (client)
            {
               try
               {
                  var stream = client.GetStream();
                  var signIn = new StreamReader(stream).ReadLine()?.Split('\t') ?? new string[0];
                  var answer = Answer(signIn);
                  Console.WriteLine($"{signIn.FirstOrDefault()} sign-in: {answer}");
                  new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" }.WriteLine(answer);
               }
               catch (IOException ex)
               {
                  Console.Error.WriteLine(ex.Message);
               }
            }
         }
      }

      private string Answer(string[] signIn)
      {
         if (signIn.Length == 2 && signIn[0] == "WINDOWS")
         {
            return "OK";
         }

         if (signIn.Length != 3 || signIn[0] != "USER")
         {
            return "REFUSED\tMalformed sign-in";
         }

         var user = users.Select(line => line.Split(new[] { ' ' }, 2)).FirstOrDefault(fields => fields[0] == signIn[1]);
         if (user == null)
         {
            return $"REFUSED\tUnknown user '{signIn[1]}'";
         }

         return user.Length == 2 && user[1] == signIn[2] ? "OK" : $"REFUSED\tWrong password for user '{signIn[1]}'";
      }
   }
}
