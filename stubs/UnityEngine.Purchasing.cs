/*
 * Stand-in for Unity IAP (UnityEngine.Purchasing), a billing service that can't be had here. Its
 * store answers an initialization with one Product for each id it was given; it knows no purchase.
 */
using System;

namespace UnityEngine.Purchasing
{
	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public ProductDefinition definition = new ProductDefinition();

		public Product( string id ) { definition.id = id; }
	}

	public static class Store
	{
		public static void Initialize( string[] ids, Action<Product[]> onInitialized )
		{
			onInitialized( Array.ConvertAll( ids, id => new Product( id ) ) );
		}
	}
}
