/*
 * Base for queued commands. CommandMng sets actor, calls Start once and marks started, calls Tick
 * every frame until it returns true, then calls End. Cancel is called when CommandMng.Clear or
 * RemoveCurrent drops the command.
 */
using UnityEngine;

namespace Command.Detail
{
    /// <summary>
    /// 指令基类
    /// </summary>
    public class CommandBase
    {
        public BaseFightObj actor;

        /// <summary>
        /// 是否开始过
        /// </summary>
        public bool started;

        public virtual void Start()
        {

        }

        /// <summary>
        /// 返回true表示指令执行完了。
        /// </summary>
        public virtual bool Tick()
        {
            return true;
        }

        public virtual void End()
        {

        }

        public virtual void Cancel()
        {
        }

        public virtual string GetDebugInfo()
        {
            return "cmd-unnamed";
        }
    }
}
