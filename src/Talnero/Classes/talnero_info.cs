using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
    }
}
