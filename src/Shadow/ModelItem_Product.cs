/*
 * A store product, named by its product id; it keeps the store's Product once the store is
 * initialized.
 */
using UnityEngine.Purchasing;

namespace LorvoTix.Shadow
{
	public class ModelItem_Product : ModelItem<ModelItem_Product>
	{
		private Product _product = null;

		//------------------------------------------------------------------------------
		// product
		public Product product
		{
			get { return _product; }
		}

		//------------------------------------------------------------------------------
		// InitializeProduct
		public void InitializeProduct( Product product )
		{
			_product = product;
		}
	}
}
