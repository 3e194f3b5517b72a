namespace Selvaria
{
    public sealed partial class Main
    {
        #region 文件服务器协议

        /// <summary>
        /// Message heads of the file server's protocol, as FileTransferForm compares and sends them:
        /// the server's get_file_info, its matching (challenge) and upload_success heads, and the
        /// client's answer to a challenge.
        /// </summary>
        public const string GetFileInfoMessage = "get_file_info";

        public const string MatchingMessage = "matching";

        public const string UploadSuccessMessage = "upload_success";

        public const string ReceiveFileChallengeMessage = "receive_file_challenge";

        #endregion
    }
}
