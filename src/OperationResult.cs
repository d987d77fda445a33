/*
 * Defines the response envelope the server returns: a status code, a message of any type and a
 * typed data payload, written to JSON under the lowercase keys status, message and data. The
 * non-generic OperationResult fixes the payload type to object. Every shorter constructor chains
 * to the three-argument one, filling the missing parts with null or default(T).
 * OperationResultType lists the status codes, each tagged with a Chinese Description attribute.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace PrinoVo.Modules.SmsServer.Utility
{
    public class OperationResult<T>
    {
        private OperationResultType _status;
        /// <summary>
        /// Typed as object, so any value, text or structured, is accepted and serialized as
        /// whatever JSON it maps to.
        /// </summary>
        private object _message;
        private T _data;

        /// <summary>
        /// A bare new OperationResult&lt;T&gt;() reports Success, with a null message and
        /// default(T) data.
        /// </summary>
        public OperationResult()
            : this(OperationResultType.Success, null, default(T))
        {
        }

        public OperationResult(OperationResultType status)
            : this(status, null, default(T))
        {
        }

        public OperationResult(OperationResultType status, object message)
            : this(status, message, default(T))
        {
        }

        public OperationResult(OperationResultType status, object message, T data)
        {
            this.Status = status;
            this.Message = message;
            this.Data = data;
        }

        /// <summary>
        /// 供Json序列化的对象，对应json的status属性
        /// </summary>
        [JsonProperty("status")]
        public OperationResultType Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 供Json序列化的对象，对应json的message属性
        /// </summary>
        [JsonProperty("message")]
        public object Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// 供Json序列化的对象，对应json的Data属性
        /// </summary>
        [JsonProperty("data")]
        public T Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class OperationResult : OperationResult<object>
    {
        public OperationResult()
            : this(OperationResultType.Success, null, null)
        {
        }

        public OperationResult(OperationResultType status)
            : this(status, null, null)
        {
        }

        public OperationResult(OperationResultType status, object message)
            : this(status, message, null)
        {
        }

        /// <summary>
        /// Forwards to the generic base with T as object, so data may be any value, including the
        /// null passed by the shorter overloads.
        /// </summary>
        public OperationResult(OperationResultType status, object message, object data)
            : base(status, message, data)
        {
        }
    }

    /// <summary>
    /// 服务器返回的状态码，用于表示操作状态
    /// </summary>
    public enum OperationResultType
    {
        /// <summary>
        /// Values are implicit from declaration order starting at 0 (Error = 0, Success = 1,
        /// InvalidOperation = 2). With default Newtonsoft settings they serialize as these
        /// integers, so reordering or inserting members changes the status codes clients receive.
        /// </summary>
        [Description("操作引发错误。")]
        Error,
        [Description("操作成功。")]
        Success,
        [Description("无效操作。")]
        InvalidOperation,
        [Description("输入信息验证失败。")]
        ValidError,
        [Description("无效认证。")]
        InvalidAuthorize,

        [Description("无法申请学生副卡。")]
        UnableApplyStudentCard,
        [Description("订单不存在。")]
        NotFoundOrder,
        [Description("无法申请学生副卡。")]
        AlreadyPayment,
        [Description("已申请通过。")]
        AlreadyApply,
        [Description("已过申请时间。")]
        ApplyTimeExpired
    }
}
