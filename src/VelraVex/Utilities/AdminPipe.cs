/*
 * Base64-encodes the command number and each parameter, joins them with commas, sends the line to
 * the admin pipe, then decodes each comma-separated reply field. Base64 contains no commas, so the
 * split is unambiguous.
 */
namespace VelraVex.Utilities
{
	public static class AdminPipe
	{
		#region Public Methods

		public static string[] MakeRequest(Globals.AdminPipeCommands command, params object[] parameters)
		{
			var request = Encryption.EncodeToBase64(((int)command).ToString());
			foreach (var parameter in parameters)
				request = request + "," + Encryption.EncodeToBase64(parameter.ToString());
			var response = PipeClient.MakeRequest(Globals.AdminPipeName, request);
			var parsedResponse = response.Split(',');
			for (var i = 0; i < parsedResponse.Length; i++)
				parsedResponse[i] = Encryption.DecodeFromBase64(parsedResponse[i]);
			return parsedResponse;
		}

		#endregion Public Methods
	}
}
