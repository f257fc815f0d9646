// Stand-in for the Garretor product manager service: the callers only hold a reference to it.
namespace Garretor.Product.Managers;

public interface IProductManager
{
}

public class ProductManager : IProductManager
{
}
