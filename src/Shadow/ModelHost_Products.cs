/*
 * Links store products from Unity Purchasing to the items whose key matches the product's
 * definition id.
 */
using UnityEngine;
using UnityEngine.Purchasing;

namespace LorvoTix.Shadow {
public class ModelHost_Products : ModelHost<ModelHost_Products, ModelItem_Product> {
	public ModelHost_Products() : base() {
	}
  public void InitializeProduct(Product product)
  {
    // A store product with no matching item is ignored.
    ModelItem_Product item = GetItem(product.definition.id);
    if (item != null) {
      item.InitializeProduct(product);
    } 
  }
}
}
