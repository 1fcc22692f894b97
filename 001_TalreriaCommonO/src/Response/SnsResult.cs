using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// One named SNS result with its message fields.
    /// </summary>
    public class SnsResult
    {
        public string ResultName;
        public List<SnsMessageField> Fields;
    }
}
