// Stand-in for the Garretor product (recipe) entity.
namespace Garretor.Product.Entities;

public class ProductInfo
{
	public int Id { get; set; }
	public string Name { get; set; }
	// The recipe's saved parameters; null until the machine program stores some.
	public object Data { get; set; }
}
