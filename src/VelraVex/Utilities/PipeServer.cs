using System;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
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
            while (true)
            {
                NamedPipeServerStream clientPipe;
                try
                {
                    clientPipe = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Message, PipeOptions.None, 0, 0, pipeSecurity());
                }
                catch (Exception ex)
                {
                    WindowsService.WriteToLog("Pipe " + _pipeName + " stopped: " + ex.Message);
                    return;
                }

                // A failed exchange (a client that goes away before reading its answer) is logged and the next client is awaited.
                using (clientPipe)
                {
                    try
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
                    catch (Exception ex)
                    {
                        WindowsService.WriteToLog("Pipe " + _pipeName + " request failed: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The client instance runs in the VelraVex account, so authenticated users may read and write;
        /// the account running the program has full control.
        /// </summary>
        private static PipeSecurity pipeSecurity()
        {
            var security = new PipeSecurity();
            security.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null), PipeAccessRights.ReadWrite, AccessControlType.Allow));
            security.AddAccessRule(new PipeAccessRule(WindowsIdentity.GetCurrent().User, PipeAccessRights.FullControl, AccessControlType.Allow));
            return security;
        }
    }
}
