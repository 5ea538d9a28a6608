// Stand-in for HslCommunication's OperateResult and OperateResult<T>: the outcome of one
// operation, its error message, and the value read.
namespace HslCommunication
{
    public class OperateResult
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }

    public class OperateResult<T> : OperateResult
    {
        public T Content { get; set; }
    }
}
