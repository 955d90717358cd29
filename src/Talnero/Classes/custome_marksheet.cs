using System;
using System.Data;

namespace Talnero
{
    public class custome_marksheet
    {
    }
}
