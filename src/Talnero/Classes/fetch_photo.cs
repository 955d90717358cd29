using System;

namespace Talnero
{
    // created by the student general report, whose photo part is not in the first commit
    public class fetch_photo
    {
    }
}
