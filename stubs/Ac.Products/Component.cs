// Stand-in for the host's Ac.Products component: a product component and its parameters.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
    }
}
