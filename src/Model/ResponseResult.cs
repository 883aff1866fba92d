namespace Remote.Model
{
    /// <summary>The web service's reply.</summary>
    public class ResponseResult
    {
        public string Message { get; set; }
        public object Data { get; set; }
    }
}
