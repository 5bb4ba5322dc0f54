using System;
using System.IO.Pipes;
using System.Threading;

namespace VelraVex.Utilities
{
    /// <summary>
    /// Answers PipeClient requests on a background thread, one at a time, in the same framing:
    /// one UTF-16 message in, one message back.
    /// </summary>
    public class PipeServer
    {
        private readonly string _pipeName;
        private readonly Func<string, string> _answer;

        public PipeServer(string pipeName, Func<string, string> answer)
        {
            _pipeName = pipeName;
            _answer = answer;
        }

        public void Start()
        {
            var thread = new Thread(listen);
            thread.IsBackground = true;
            thread.Start();
        }

        private void listen()
        {
            try
            {
                while (true)
                {
                    using (var clientPipe = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Message))
                    {
                        clientPipe.WaitForConnection();

                        string request = "";
                        do
                        {
                            byte[] bRequest = new byte[512];
                            int cbRead = clientPipe.Read(bRequest, 0, bRequest.Length);
                            request += System.Text.Encoding.Unicode.GetString(bRequest, 0, cbRead);
                        } while (!clientPipe.IsMessageComplete);

                        // A failed request is answered with its error, which callers show.
                        string response;
                        try
                        {
                            response = _answer(request);
                        }
                        catch (Exception ex)
                        {
                            response = ex.Message;
                        }

                        byte[] bResponse = System.Text.Encoding.Unicode.GetBytes(response);
                        clientPipe.Write(bResponse, 0, bResponse.Length);
                        clientPipe.WaitForPipeDrain();
                    }
                }
            }
            catch (Exception ex)
            {
                WindowsService.WriteToLog("Pipe " + _pipeName + " stopped: " + ex.Message);
            }
        }
    }
}
