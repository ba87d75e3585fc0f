/*
 * Holds a class name and that data's JSON text as two settable strings.
 */
namespace com.ky.drarorix.bo
{
    class BatchDeclareTemp
    {
        // 数据的类名
        private string meta;
        // 数据的json
        private string data;

        public string Meta { get => meta; set => meta = value; }
        public string Data { get => data; set => data = value; }
    }
}
