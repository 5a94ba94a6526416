using UnityEngine;

public enum boxStatus 
{
    /// <summary>
    /// OPEN is zero, so an unset box reads as openable.
    /// </summary>
    OPEN = 0,    //可开
    CLOSE = 1,   //不可开
    OPENED = 2,	//已开
}
