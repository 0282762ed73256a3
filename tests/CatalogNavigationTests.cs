/*
 * Checks that catalog entities answer their navigation properties through builders registered in
 * PropertyBuilderContainer. One in-memory class implements three builder interfaces over arrays
 * and is registered under each interface, and the test then reads Catalog.Categories,
 * Media.MediaType and Variant.VariableProduct. The container is static, so these registrations
 * stay in place for every later test in the process.
 */
using System;
using System.Linq;
using Melreza.WebStore.Services.Contract.Common;
using Melreza.WebStore.Services.Contract.Data.Catalog;
using Xunit;

namespace Melreza.WebStore.Services.Contract.Tests
{
    public class CatalogNavigationTests
    {
        /// <summary>
        /// Answers only the three relations the test reads; every other member throws
        /// NotSupportedException, so an unexpected call fails loudly.
        /// </summary>
        class InMemoryBuilder : ICatalogPropertyBuilder, IMediaPropertyBuilder, IVariantPropertyBuilder
        {
            public Category[] Categories = new Category[0];
            public MediaType[] MediaTypes = new MediaType[0];
            public VariableProduct[] VariableProducts = new VariableProduct[0];

            public IQueryable<Category> BuildCategoriesProperty(Catalog catalog)
            {
                return Categories.Where(c => c.CatalogId == catalog.CatalogId).AsQueryable();
            }

            /// <summary>
            /// Takes the text after the last dot of the path as the type code, so
            /// docs/size-guide.pdf gives pdf; a path with no dot yields the whole path, and Single
            /// throws when no type or more than one type has that code.
            /// </summary>
            public MediaType BuildMediaTypeProperty(Media media)
            {
                return MediaTypes.Single(t => t.Code == media.Path.Split('.').Last());
            }

            public VariableProduct BuildVariableProductProperty(Variant variant)
            {
                return VariableProducts.Single(p => p.ProductId == variant.VariableProductId);
            }

            public IQueryable<BaseProduct> BuildProductsProperty(Catalog catalog) { throw new NotSupportedException(); }
            public IQueryable<Media> BuildMediasProperty(Catalog catalog) { throw new NotSupportedException(); }
            public IQueryable<MediaTag> BuildMediaTagsProperty(Media media) { throw new NotSupportedException(); }
            public IQueryable<Catalog> BuildCatalogsProperty(Media media) { throw new NotSupportedException(); }
            public IQueryable<Category> BuildCategoriesProperty(Media media) { throw new NotSupportedException(); }
            public IQueryable<Brand> BuildBrandsProperty(Media media) { throw new NotSupportedException(); }
            public IQueryable<Property> BuildPropertiesProperty(Media media) { throw new NotSupportedException(); }
        }

        [Fact]
        public void TheRegisteredBuilderAnswersTheEntitiesNavigationProperties()
        {
            var catalog = new Catalog { CatalogId = Guid.NewGuid() };
            var shirt = new VariableProduct { ProductId = Guid.NewGuid(), Name = "Shirt" };
            var builder = new InMemoryBuilder
            {
                Categories = new[]
                {
                    new Category { CatalogId = catalog.CatalogId, Code = "MEN" },
                    new Category { CatalogId = Guid.NewGuid(), Code = "OTHER" },
                    new Category { CatalogId = catalog.CatalogId, Code = "WOMEN" }
                },
                MediaTypes = new[] { new MediaType { Code = "png" }, new MediaType { Code = "pdf" } },
                VariableProducts = new[] { shirt }
            };
            // One object is registered under each interface because the container keys on the type
            // argument, not on the object's runtime type.
            PropertyBuilderContainer.RegisterPropertyBuilder<ICatalogPropertyBuilder>(builder);
            PropertyBuilderContainer.RegisterPropertyBuilder<IMediaPropertyBuilder>(builder);
            PropertyBuilderContainer.RegisterPropertyBuilder<IVariantPropertyBuilder>(builder);

            // OTHER belongs to another catalog and is filtered out, while MEN and WOMEN keep their
            // array order.
            Assert.Equal(new[] { "MEN", "WOMEN" }, catalog.Categories.Select(c => c.Code));
            Assert.Equal("pdf", new Media { Path = "docs/size-guide.pdf" }.MediaType.Code);
            // Same checks identity: the property must hand back the builder's own instance.
            Assert.Same(shirt, new Variant { VariableProductId = shirt.ProductId }.VariableProduct);
        }
    }
}
