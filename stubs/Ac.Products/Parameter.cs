// Stand-in for the host's Ac.Products parameter: one key and its value.
namespace Ac.Products
{
    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
