/// <summary>
/// A message for MessageForm.EnqueueMessage. Code picks the display: 1 SCP, 2 and 3 news, 4 quote,
/// 5 DQB.
/// </summary>
public sealed class Request
{
    public byte Code;
    public string Argument;
    public string[] Arguments;

    public Request(byte code)
    {
        Code = code;
    }
}
