/*
 * Callback signature that passes a history type name and a result string.
 */
using System;

namespace DotNettyFrom.dialog
{
    public delegate void OnHistoryResult(string type,String result);
}
