/*
 * Callback signature that reports an integer action code together with a message.
 */
namespace DotNettyFrom.form
{
    public delegate void OnItemHandlerResult(int action, string message);
}
