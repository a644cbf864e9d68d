/*
 * Plain field holder for one command row, copied between the database layer and the editor form;
 * ToString gives the bracketed summary used in the editor's success and failure messages.
 */
using System;

namespace DotNettyFrom.model
{
    /// <summary>
    /// 指令字典的一行 (tables dtu and water2).
    /// </summary>
    public class WvBean
    {
        public int id;
        public int index;
        public String myId;
        public String idInfo;
        public String len;
        public String mode;
        public String desp;
        public String defaultValue;
        public String userValue;
        public String remark;
        public int protocolNo;

        public override string ToString()
        {
            return $"[index={index},MY_ID={myId},idInfo={idInfo},len={len},mode={mode},value={defaultValue}]";
        }
    }
}
