using System;
using System.Data;

namespace Talnero
{
    public class frm_desing
    {
    }
}
