/*
 * Keeps an ordered queue of commands for one fight object and runs only the head. Tick lazily
 * starts the head by setting actor, calling Start and marking it started, then ticks it. When the
 * head reports done, Tick calls End and removes it. Clear and RemoveCurrent drop commands,
 * cancelling the head.
 */
using UnityEngine;
using System.Collections.Generic;
using Command.Detail;

/// <summary>
/// 指令管理器
/// </summary>

public class CommandMng
{
    private BaseFightObj obj;
    List<CommandBase> cmdList = new List<CommandBase>();

    public CommandBase current
    {
        get
        {
            return cmdList.Count <= 0 ? null : cmdList[0];
        }
    }

    public bool hasCommand
    {
        get { return cmdList.Count > 0; }
    }

    public CommandMng( BaseFightObj _actor )
    {
        obj = _actor;
    }

    public void Tick()
    {
        // At most one command advances per call, and Start and the first Tick run in the same
        // call.
        CommandBase command = current;
        if (command != null)
        {
            if (!command.started)
            {
                command.actor = obj;
                command.Start();
                command.started = true;
            }

            if (command.Tick())
            {
                command.End();
                // Start, Tick or End may have changed the list. The finished command is therefore
                // removed by index only if it is still the head, removed by reference otherwise,
                // and not removed at all if the list was emptied.
                if (cmdList.Count > 0)
                {
                    bool needRemove = object.ReferenceEquals( current, command );
                    if (needRemove)
                    {
                        cmdList.RemoveAt( 0 );
                    }
                    else
                    {
                        cmdList.Remove( command );
                    }
                }
            }
        }
    }

    public void Clear()
    {
        if (cmdList.Count > 0)
        {
            // CancelCmd is sent first. Only the head can have started, so it alone gets Cancel,
            // and queued commands are discarded without one.
            Send.SendMsg( SendType.CancelCmd, obj.sid );
            if (cmdList[0].started)
            {
                cmdList[0].Cancel();
            }
            cmdList.Clear();
        }
    }

    /// <summary>
    /// 往最后插入指令
    /// </summary>
    public void Push( CommandBase _cmd )
    {
        cmdList.Add( _cmd );
    }

    /// <summary>
    /// 往最前插入指令
    /// </summary>
    public void PushFront( CommandBase _cmd )
    {
        cmdList.Insert( 0, _cmd );
    }

    public CommandBase RemoveCurrent()
    {
        if (cmdList.Count > 0)
        {
            CommandBase cmd = cmdList[0];
            // This Cancel runs even for a command that never started, and no CancelCmd message is
            // sent.
            cmd.Cancel();
            cmdList.RemoveAt( 0 );
            return cmd;
        }
        return null;
    }
}
