using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xbim.Ifc;
using Xbim.Ifc4.Interfaces;
using Xbim.IO;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The IFC reader's entry: the file is opened as a model through Xbim's <see cref="IfcStore"/>;
    /// the spatial structure under the project goes to <see cref="Containers"/>, and each product
    /// that is not a part of another (read with it), an opening (cut from its host) or a spatial
    /// element becomes an entity of <see cref="ReadFileAsync.Entities"/>, with the blocks and
    /// layers it uses.
    /// </summary>
    public partial class ReadIFC : ReadFileAsync
    {
        public ReadIFC(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            IfcStore model;
            try
            {
                model = IfcStore.Open(Stream, StorageType.Ifc);
            }
            finally
            {
                CloseStream();
            }

            using (model)
            {
                schemaVersion = model.SchemaVersion;

                // ReadSpatialContainer registers the containers under a root; the roots are registered here.
                foreach (var project in model.Instances.OfType<IIfcProject>())
                {
                    foreach (var spatialElement in project.IsDecomposedBy.SelectMany(r => r.RelatedObjects).OfType<IIfcSpatialElement>())
                    {
                        var container = ReadSpatialContainer(spatialElement);
                        Containers.Add(container.GUID, container);
                    }
                }

                var parts = new HashSet<IIfcObjectDefinition>(model.Instances.OfType<IIfcRelAggregates>()
                    .Where(r => r.RelatingObject is IIfcProduct && !(r.RelatingObject is IIfcSpatialElement)).SelectMany(r => r.RelatedObjects));
                var products = model.Instances.OfType<IIfcProduct>()
                    .Where(p => !(p is IIfcSpatialElement) && !(p is IIfcOpeningElement) && !parts.Contains(p)).ToList();
                for (int i = 0; i < products.Count; i++)
                {
                    try
                    {
                        var entity = BuildEntity(products[i], false);
                        if (entity != null)
                            Entities.Add(entity);
                    }
                    catch (Exception ex)
                    {
                        log.AppendLine($"Entity: {products[i].ExpressType.ExpressName}[#{products[i].EntityLabel}] : {ex.Message}");
                    }

                    if (!UpdateProgressAndCheckCancelled(i + 1, products.Count, "Reading", progress, cancellationToken))
                        break;
                }

                Entities.AddRange(spatialElementEntities);
                Result = true;
            }
        }
    }
}
