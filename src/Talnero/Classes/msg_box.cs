using System;

namespace Talnero
{
    /// <summary>
    /// the forms' message helper; its callers only create it
    /// </summary>
    public class msg_box
    {
    }
}
