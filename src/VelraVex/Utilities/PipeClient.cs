using System;
using System.IO.Pipes;

namespace VelraVex.Utilities
{
    public static class PipeClient
    {

        public static string MakeRequest(string pipeName, int request)
        {
            return MakeRequest(pipeName, 512, request.ToString());
        }

        public static string MakeRequest(string pipeName, string request)
        {
            return MakeRequest(pipeName, 512, request);
        }

        public static string MakeRequest(string pipeName, int pipeBuffer, int request)
        {
            return MakeRequest(pipeName, 512, request.ToString());
        }

        public static string MakeRequest(string pipeName, int pipeBuffer, string request)
        {
            var serverPipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut);

            serverPipe.Connect(5 * 1000);
            serverPipe.ReadMode = PipeTransmissionMode.Message;

            byte[] bRequest = System.Text.Encoding.Unicode.GetBytes(request);
            int cbRequest = bRequest.Length;

            serverPipe.Write(bRequest, 0, cbRequest);
            serverPipe.Flush();

            string returnValue = "";
            do
            {
                byte[] bResponse = new byte[pipeBuffer];
                int cbResponse = bResponse.Length;
                serverPipe.Read(bResponse, 0, cbResponse);
                returnValue += System.Text.Encoding.Unicode.GetString(bResponse).TrimEnd('\0');
            } while (!serverPipe.IsMessageComplete);

            serverPipe.Dispose();

            return returnValue;
        }
    }
}
