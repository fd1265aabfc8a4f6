/*
 * Converts an Eyeshot document into an in-memory IFC4x3 model built with the Xbim toolkit, then
 * saves it as a STEP file to either a stream or a path. DoWorkInternal opens the store and, in
 * separate transactions, builds the project, units, contexts and building, then one styled
 * presentation layer per document layer, then one element per entity. Each element's geometry is
 * chosen by the entity's type or by its extrusion data: a triangulated mesh, an advanced B-rep, a
 * swept solid, a mapped block or curves. The geometry is then attached to the entity's layer and
 * to the building's containment relation. All helpers create instances through the shared
 * ifcModel, so they only work while DoWorkInternal's using block is open and a caller holds a
 * transaction. Layers must be registered before entities are added, and block geometry is cached
 * per block name so that repeated references share one representation map.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using devDept.Geometry;
using Xbim.Common;
using Xbim.Common.Step21;
using Xbim.Ifc;
using Xbim.Ifc4x3.GeometricConstraintResource;
using Xbim.Ifc4x3.GeometricModelResource;
using Xbim.Ifc4x3.GeometryResource;
using Xbim.Ifc4x3.HvacDomain;
using Xbim.Ifc4x3.Kernel;
using Xbim.Ifc4x3.MaterialResource;
using Xbim.Ifc4x3.MeasureResource;
using Xbim.Ifc4x3.PresentationAppearanceResource;
using Xbim.Ifc4x3.PresentationOrganizationResource;
using Xbim.Ifc4x3.ProductExtension;
using Xbim.Ifc4x3.ProfileResource;
using Xbim.Ifc4x3.PropertyResource;
using Xbim.Ifc4x3.RepresentationResource;
using Xbim.Ifc4x3.SharedBldgElements;
using Xbim.Ifc4x3.StructuralElementsDomain;
using Xbim.Ifc4x3.TopologyResource;
using Xbim.Ifc4x3.UtilityResource;
using Xbim.IO;

using Arc = devDept.Eyeshot.Entities.Arc;
using BlockReference = devDept.Eyeshot.Entities.BlockReference;
using Brep = devDept.Eyeshot.Entities.Brep;
using Circle = devDept.Eyeshot.Entities.Circle;
using colorMethodType = devDept.Eyeshot.Entities.colorMethodType;
using CompositeCurve = devDept.Eyeshot.Entities.CompositeCurve;
using Curve = devDept.Eyeshot.Entities.Curve;
using Ellipse = devDept.Eyeshot.Entities.Ellipse;
using EllipticalArc = devDept.Eyeshot.Entities.EllipticalArc;
using Entity = devDept.Eyeshot.Entities.Entity;
using Face = devDept.Eyeshot.Entities.Brep.Face;
using ICurve = devDept.Eyeshot.Entities.ICurve;
using Line = devDept.Eyeshot.Entities.Line;
using LinearPath = devDept.Eyeshot.Entities.LinearPath;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using OrientedEdge = devDept.Eyeshot.Entities.Brep.OrientedEdge;
using Plane = devDept.Geometry.Plane;
using Point3D = devDept.Geometry.Point3D;
using Region = devDept.Eyeshot.Entities.Region;
using Solid = devDept.Eyeshot.Entities.Solid;
using Vector3D = devDept.Geometry.Vector3D;
 
namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// IFC translator
    /// To test a file, go to "http://www.openifcmodel.com/".
    /// Compatible with Xbim API v6 only.
	/// </summary>
	public class WriteIFC : WriteFileAsyncWithUnits
	{
		#region Private fields

        /// <summary>
        /// Assigned only by the using statement in DoWorkInternal and disposed at its end; every
        /// helper reaches it through Instances, so calling a helper outside that window throws a
        /// NullReferenceException or touches a disposed store.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xbim.Ifc.IfcStore ifcModel;

		// Dictionary<blockName, ifcRepresentationMap>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private readonly Dictionary<string, Xbim.Ifc4x3.GeometryResource.IfcRepresentationMap> ifcRepresentationMaps = new Dictionary<string, Xbim.Ifc4x3.GeometryResource.IfcRepresentationMap>();
		/// <summary>
		/// Filled once by CreatePresentationLayerWithStyles and read by AddLayer with the indexer,
		/// so an entity whose LayerName has no entry throws KeyNotFoundException, which the
		/// per-entity handler catches and logs.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private readonly Dictionary<string, IfcPresentationLayerWithStyle> ifcPresentationLayerWithStyles = new Dictionary<string, IfcPresentationLayerWithStyle>();

		#endregion

		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="workspace">Current workspace.</param>
		/// <param name="filePath">Absolute path of file to write.</param>
		public WriteIFC(IWorkspace workspace, string filePath) :
			this(workspace.Document, filePath) { }

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="document">Model to write.</param>
		/// <param name="filePath">Absolute path of file to write.</param>
		public WriteIFC(Document document, string filePath) :
			this(new WriteParamsWithUnits(document), filePath) { }

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="workspace">Current workspace.</param>
		/// <param name="stream">Stream for writing the file.</param>
		public WriteIFC(IWorkspace workspace, Stream stream) :
			this(workspace.Document, stream) { }

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="document">Model to write.</param>
		/// <param name="stream">Stream for writing the file.</param>
		public WriteIFC(Document document, Stream stream) :
			this(new WriteParamsWithUnits(document), stream) { }

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="writeParams">Parameters for the export.</param>
		/// <param name="filePath">Absolute path of file to write.</param>
		public WriteIFC(WriteParamsWithUnits writeParams, string filePath) :
			base(writeParams, filePath) { }

		/// <summary>Initializes a new instance of the <see cref="WriteIFC"/> class.</summary>
		/// <param name="writeParams">Parameters for the export.</param>
		/// <param name="stream">Stream for writing the file.</param>
		public WriteIFC(WriteParamsWithUnits writeParams, Stream stream) :
			base(writeParams, stream) { }

		#endregion

		#region Properties

		/// <summary>Gets the supported types.</summary>
		/// <value>The supported types.</value>
		public static supportedLinearUnitsType SupportedLinearUnitsType =>
			supportedLinearUnitsType.Inches |
			supportedLinearUnitsType.Feet |
			supportedLinearUnitsType.Miles |
			supportedLinearUnitsType.Millimeters |
			supportedLinearUnitsType.Meters |
			supportedLinearUnitsType.Kilometers |
			supportedLinearUnitsType.Yards |
			supportedLinearUnitsType.Nanometers |
			supportedLinearUnitsType.Decimeters |
			supportedLinearUnitsType.Decameters |
			supportedLinearUnitsType.Hectometers |
			supportedLinearUnitsType.Gigameters;

        #endregion

        #region Methods

        /// <summary>
        /// Every New and OfType call in this class goes through this collection of the current
        /// store.
        /// </summary>
        private IEntityCollection Instances => ifcModel.Instances;

		#region public

		/// <summary>Calculates the work to do.</summary>
		public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			// Progress reporting and cancellation are passed straight to the internal loop.
			DoWorkInternal(progress, ct);
		}

		#endregion

		#region private

		/// <summary>
		/// Runs the whole export in a fixed order: store, building skeleton, layers, entities,
		/// save. Entity failures are only logged, while every other failure is wrapped in an
		/// EyeshotException, and the stream is always closed at the end.
		/// </summary>
		private void DoWorkInternal(IProgress<ProgressChangedEventArgs> progressChanged, CancellationToken ct )
		{
			try
			{
				// The store stays alive until after the save below and is disposed when the block
				// exits; the field still refers to it afterwards.
				using (ifcModel = CreateIfcModel())
				{
					// When writing to a path, the project is named after the file name with its
					// extension, for example "house.ifc". When writing to a stream, a localized
					// string is used instead.
					CreateBuilding(FilePath != null ? Path.GetFileName(FilePath) : StringTable.GetString(-1373365265), out var ifcBuilding);

					// Layers must exist before the first entity, because AddLayer looks each
					// entity's layer up by name.
					CreatePresentationLayerWithStyles();


					// The count of this list is the denominator of the composing progress, so
					// progress for entity i out of 200 is based on i and 200.
					var entities = GetEntities();

					for (int i = 0; i < entities.Count; i++)
					{
						var entity = entities[i];
						// This handler keeps one bad entity from stopping the export; that
						// entity's transaction is disposed without Commit and the loop moves on to
						// the next index.
						try
						{
							AddEntity(entity, ifcBuilding);
						}
						catch (Exception e)
						{
							// The index and the runtime type are logged so that the failing entity
							// can be found in the source document.
							log.AppendLine("Invalid entity " + i + " of type " + entity.GetType() + ": " + e.Message);
						}

						// On cancellation the loop stops, but the code still falls through to the
						// save, so the entities already added are still written.
						if (!UpdateProgressAndCheckCancelled(i, entities.Count, ComposingEntitiesText, progressChanged, ct))
							break;
					}

					// Progress is pushed to 100 even when the loop was cut short by cancellation.
					UpdateProgressTo100(ComposingEntitiesText, progressChanged);


					// writes the IfcStore object to a STEP21 file
					try
					{
						// A stream, when set, takes precedence over FilePath. Both save calls
						// report writing progress on a 0 to 100 scale through the same callback.
						if (Stream != null)
							ifcModel.SaveAsIfc(Stream, (i, o) => { UpdateProgress(i, 100, WritingText, progressChanged); }, true);
						else
	                        ifcModel.SaveAs(FilePath, null, (i, o) => { UpdateProgress(i, 100, WritingText, progressChanged); });
					}
					catch (Exception e)
					{
						// The save failure is logged with a heading and then rethrown, so the
						// outer handler logs the message a second time and wraps it.
						log.AppendLine("Error saving IFC file");
						log.AppendLine(e.Message);
						throw;
					}
				}
			}
			catch (Exception e)
			{
				// The outer handler also catches exceptions from CreateIfcModel, CreateBuilding
				// and CreatePresentationLayerWithStyles. For example, a duplicate layer name
				// aborts the whole export at this point.
				log.AppendLine(e.Message);

				// Any failure outside the per-entity handler, a failed save included, is logged and
				// rethrown as an EyeshotException with the original as inner exception.
				throw new EyeshotException(e.Message, e);
			}
			finally
			{
				// Runs on success, on failure and after cancellation alike.
				CloseStream();
			}
		}

		/// <summary>
		/// The store is created with the Ifc4x3 schema and the in-memory store type, so the whole
		/// model is held in memory until it is saved. The credentials reuse the inherited author
		/// and organization values, and the application name, identifier and version are left
		/// empty.
		/// </summary>
		private IfcStore CreateIfcModel()
		{
			// first we need to create an IfcStore object, the root object for creating IFC files
			var ifcModelLocal = Xbim.Ifc.IfcStore.Create(
				new XbimEditorCredentials
				{
					ApplicationDevelopersName = organization,
					ApplicationFullName = string.Empty,
					ApplicationIdentifier = string.Empty,
					ApplicationVersion = string.Empty,
					EditorsFamilyName = author,
					EditorsOrganisationName = organization,
				},
				XbimSchemaVersion.Ifc4x3,
				XbimStoreType.InMemoryModel);

			// The STEP header gets the same author and organization as the credentials, plus the
			// originating system.
			ifcModelLocal.Header.FileName.AuthorName.Add(author);
			ifcModelLocal.Header.FileName.Organization.Add(organization);
			ifcModelLocal.Header.FileName.OriginatingSystem = originatingSystem;

			var productVersion = LicenseManager.Version;
			ifcModelLocal.Header.FileName.PreprocessorVersion = $"Eyeshot version {productVersion.Major}.{productVersion.Minor}.{productVersion.Build}";

			return ifcModelLocal;
		}

		/// <summary>
		/// Builds everything the entities hang on, in one transaction: the project and its units,
		/// the "Model" context with its "Body" sub-context, a building at the world origin, and an
		/// empty containment relation. The building is returned through the out parameter for
		/// AddEntity.
		/// </summary>
		private void CreateBuilding(string projectName, out IfcBuilding ifcBuilding)
		{
			using (var txn = ifcModel.BeginTransaction("Create Building Objects"))
			{
				// create a project
				var ifcProject = Instances.New<IfcProject>();
				ifcProject.Name = projectName;

				// Unit Conversions - have to be placed here to be properly displayed by Xbim Xplorer
                CreateUnits(ifcProject);

                // create geometric representation context
                var representationContext = Instances.New<IfcGeometricRepresentationContext>(representationContextSubContext =>
				{
					// The context is three-dimensional and its world coordinate system is the
					// identity placement built from Plane.XY.
					representationContextSubContext.ContextType = "Model";
					representationContextSubContext.CoordinateSpaceDimension = 3;
					representationContextSubContext.WorldCoordinateSystem = CreateAxis2Placement(Plane.XY);
				});

				// CreateElement later picks the first sub-context found with OfType, so this
				// "Body" sub-context must remain the first one in the model.
				var representationSubContext = Instances.New<IfcGeometricRepresentationSubContext>(representationSubContextSubContext =>
				{
					representationSubContextSubContext.ParentContext = representationContext;
					representationSubContextSubContext.ContextIdentifier = "Body";
					representationSubContextSubContext.ContextType = representationContext.ContextType;
				});

				// Only the parent context is registered on the project; the sub-context is reached
				// through its ParentContext.
				ifcProject.RepresentationContexts.Add(representationContext);

				// create a building
				ifcBuilding = Instances.New<IfcBuilding>(ifcBuildingLocal =>
				{
					ifcBuildingLocal.Name = "Building";
					ifcBuildingLocal.CompositionType = IfcElementCompositionEnum.ELEMENT;
					// The building sits at the identity placement, but top-level element
					// placements are given no PlacementRelTo, so element coordinates stay global.
					ifcBuildingLocal.ObjectPlacement = Instances.New<IfcLocalPlacement>(lp =>
					{
						lp.RelativePlacement = CreateAxis2Placement(Plane.XY);
					});
				});

				// creation of the container
				Instances.New<IfcRelContainedInSpatialStructure>().RelatingStructure = ifcBuilding;

				// creation of the hierarchy
				ifcProject.AddBuilding(ifcBuilding);

				txn.Commit();
			}
		}

        /// <summary>
        /// Chooses the length unit from the inherited units value: imperial units become
        /// conversion-based units, and every other value becomes the SI metre with a prefix. The
        /// plane angle unit is always the radian.
        /// </summary>
        private void CreateUnits(IfcProject ifcProject)
        {
            var unitAssignment = Instances.New<IfcUnitAssignment>();
            switch (units)
            {
                case linearUnitsType.Inches:
                // Microinches falls into the same case as Inches, so both produce the inch
                // conversion unit.
                case linearUnitsType.Microinches:
                    unitAssignment.SetOrChangeConversionUnit(IfcUnitEnum.LENGTHUNIT, ConversionBasedUnit.INCH);
                    break;
                case linearUnitsType.Feet:
                    unitAssignment.SetOrChangeConversionUnit(IfcUnitEnum.LENGTHUNIT, ConversionBasedUnit.FOOT);
                    break;
                case linearUnitsType.Miles:
                    unitAssignment.SetOrChangeConversionUnit(IfcUnitEnum.LENGTHUNIT, ConversionBasedUnit.MILE);
                    break;
                case linearUnitsType.Yards:
                    unitAssignment.SetOrChangeConversionUnit(IfcUnitEnum.LENGTHUNIT, ConversionBasedUnit.YARD);
                    break;
                default:
                    // For example, Millimeters gives METRE with the MILLI prefix, and Kilometers
                    // gives METRE with KILO.
                    unitAssignment.Units.Add(Instances.New<IfcSIUnit>(si =>
                    {
                        // Meters, and any value not listed here, leaves the prefix null, which
                        // gives plain metres.
                        si.Prefix = units switch
                        {
                            linearUnitsType.Microns => IfcSIPrefix.MICRO,
                            linearUnitsType.Nanometers => IfcSIPrefix.NANO,
                            linearUnitsType.Millimeters => IfcSIPrefix.MILLI,
                            linearUnitsType.Centimeters => IfcSIPrefix.CENTI,
                            linearUnitsType.Decimeters => IfcSIPrefix.DECI,
                            linearUnitsType.Decameters => IfcSIPrefix.DECA,
                            linearUnitsType.Hectometers => IfcSIPrefix.HECTO,
                            linearUnitsType.Kilometers => IfcSIPrefix.KILO,
                            linearUnitsType.Gigameters => IfcSIPrefix.GIGA,
                            linearUnitsType.Meters => null,
                            _ => null
                        };
                        si.UnitType = IfcUnitEnum.LENGTHUNIT;
                        si.Name = IfcSIUnitName.METRE;
                    }));
                    break;
            }
            // The radian is added for every length unit choice, after the switch.
            unitAssignment.Units.Add(Instances.New<IfcSIUnit>(core =>
            {
                core.UnitType = IfcUnitEnum.PLANEANGLEUNIT;
                core.Name = IfcSIUnitName.RADIAN;
            }));

            // The units are attached to the project, so they apply to every element in the file.
            ifcProject.UnitsInContext = unitAssignment;
        }

        /// <summary>
        /// Each entity gets its own transaction, which is committed only if the whole element,
        /// including block children and openings, was built without an exception.
        /// </summary>
        private void AddEntity(Entity entity, IfcBuilding ifcBuilding)
		{
			using (var txn = ifcModel.BeginTransaction("Adding an entity"))
			{
				var entityTypeCreate = GetEntityTypeCreate(entity);

				// The null parent placement makes this element's placement absolute.
				var ifcElement = CreateElement(entity, entityTypeCreate, null);

				// Only top-level elements join the building's containment relation; block children
				// and openings are linked through their own relations instead.
				ifcBuilding.ContainsElements.First().RelatedElements.Add(ifcElement);

				txn.Commit();
			}
		}

		/// <summary>
		/// Creates an element of the requested IFC type and fills in its placement and geometry,
		/// or, for a qualifying block reference, a tree of child elements. Openings, optional data
		/// and a default name are then added. The method recurses for block contents and for
		/// openings, and each level passes its placement down as the parent.
		/// </summary>
		private IfcElement CreateElement(Entity entity, Type entityTypeCreate, IfcObjectPlacement parentPlacement)
		{
			// The type comes from GetEntityTypeCreate or is given explicitly for openings; every
			// mapped type derives from IfcElement, so the cast holds.
			var ifcElement = (IfcElement)Instances.New(entityTypeCreate);

            // The block is broken up into child elements only when at least one of its entities
            // has a GUID; otherwise the reference is written as a mapped item further below. An
            // unknown BlockName makes the dictionary lookup throw.
            if (entity is BlockReference bref && blocks[bref.BlockName].Entities.Any(x => x.IfcProperties?.GUID != null))
            {
                // In this case a "container element represents the block reference

                bref.Transformation.GetFrame(out var location, out var xAxis, out var yAxis, out var zAxis);
                // The element's placement is taken from the reference's frame: origin at the
                // location, X and Y from the frame axes.
                var ifcPlacement = new Plane(location, xAxis, yAxis);

                var ifcLocalPlacement = Instances.New<IfcLocalPlacement>(lp =>
                {
                    lp.RelativePlacement = CreateAxis2Placement(ifcPlacement);
                    // Linking to the parent placement lets nested block references compose their
                    // placements down the tree.
                    lp.PlacementRelTo = parentPlacement;
                });

                ifcElement.ObjectPlacement = ifcLocalPlacement;

                // Each child is created with its own element type, its placement is relative to
                // this container, and any of its own openings and properties are applied.
                var containedElements = blocks[bref.BlockName].Entities.Select(e => CreateElement(e, GetEntityTypeCreate(e), ifcLocalPlacement)).ToArray();

                // The aggregation relation is what ties the children to the container element.
                Instances.New<IfcRelAggregates>(ifc =>
                {
                    ifc.RelatingObject = ifcElement;
                    ifc.RelatedObjects.AddRange(containedElements);
                });
            }
            else
            {
                // Geometry is written in global coordinates, which is why the placement below is
                // the identity.
                var representationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(entity, out var representationType);
                // Unsupported entities return null here; the element is still created and kept,
                // but with no shape and no placement.
                if (representationItem != null)
				{
					ifcElement.Representation = Instances.New<IfcProductDefinitionShape>(productDefinitionShape =>
					{
						productDefinitionShape.Representations.Add(Instances.New<IfcShapeRepresentation>(shapeRepresentation =>
						{
							// This picks the "Body" sub-context created in CreateBuilding.
							shapeRepresentation.ContextOfItems = Instances.OfType<IfcGeometricRepresentationSubContext>().FirstOrDefault();
							shapeRepresentation.RepresentationIdentifier = "Body";
							shapeRepresentation.RepresentationType = representationType;
							shapeRepresentation.Items.Add(representationItem);
						}));
					});
					// The identity placement is relative to the parent, so a child inside a
					// decomposed block is still placed by its container.
					ifcElement.ObjectPlacement = Instances.New<IfcLocalPlacement>(lp =>
					{
						lp.RelativePlacement = CreateAxis2Placement(Plane.XY);
						lp.PlacementRelTo = parentPlacement;
					});
				}
			}

			// the opening is inserted when it exists
			if (entity.IfcProperties?.Openings != null)
			{
				// Each opening entity is exported as an IfcOpeningElement, regardless of its own
				// ElementType, and is voided from this element. Its placement is relative to this
				// element's parent, not to this element.
				foreach (var hole in entity.IfcProperties.Openings)
				{
					Instances.New<IfcRelVoidsElement>(relVoidsElement =>
					{
						relVoidsElement.RelatingBuildingElement = ifcElement;
						// IfcOpeningElement derives from IfcFeatureElementSubtraction, so the cast
						// of the element just created holds.
						relVoidsElement.RelatedOpeningElement = (IfcFeatureElementSubtraction)CreateElement(hole, typeof(IfcOpeningElement), parentPlacement);
					});
				}
			}

            // Runs after the geometry, so a GUID or Name from the entity's properties overrides
            // the defaults set when the instance was created.
            SetOptionalData(ifcElement, entity.IfcProperties);

			// When the properties set no Name, block references are named after the block, and
			// proxies after the .NET type, for example "Mesh". Typed elements such as walls stay
			// unnamed.
			if (!ifcElement.Name.HasValue)
			{
                if (entity is BlockReference blref)
                    ifcElement.Name = blref.BlockName;
                else if(ifcElement is IfcBuildingElementProxy)
                    ifcElement.Name = entity.GetType().Name;
            }

            return ifcElement;
		}

		/// <summary>
		/// Adds the item to its layer, which supplies the layer style. When the entity's color is
		/// set by entity, it also adds an IfcStyledItem carrying that color.
		/// </summary>
		private void AddLayer(Entity entity, IfcRepresentationItem ifcRepresentationItem)
		{
			var ifcPresentationLayerWithStyle = ifcPresentationLayerWithStyles[entity.LayerName];

			ifcPresentationLayerWithStyle.AssignedItems.Add(ifcRepresentationItem);

			// using color of entity
			if (entity.ColorMethod == colorMethodType.byEntity)
			{
				// Index 3 is used as alpha: an alpha of 1 gives a Transparency of 0, and an alpha
				// of 0.25 gives 0.75.
				var rgbColor = entity.Color.ColorToDoubleArray();

				Instances.New<IfcStyledItem>(styledItem =>
				{
					styledItem.Item = ifcRepresentationItem;

					styledItem.Styles.Add(Instances.New<IfcSurfaceStyle>(surfaceStyle =>
					{
						surfaceStyle.Side = IfcSurfaceSide.BOTH;

						surfaceStyle.Styles.Add(Instances.New<IfcSurfaceStyleRendering>(surfaceStyleRendering =>
						{
							surfaceStyleRendering.SurfaceColour = Instances.New<IfcColourRgb>(colourRgb =>
							{
								colourRgb.Red = rgbColor[0];
								colourRgb.Green = rgbColor[1];
								colourRgb.Blue = rgbColor[2];
							});

							// 0 transparent - 1 opaque
							surfaceStyleRendering.Transparency = 1 - rgbColor[3];
						}));
					}));
				});
			}
		}

		#region Layers

		/// <summary>
		/// Creates, in one transaction, one layer with a double-sided surface style for each
		/// document layer, using the layer's name, description, identifier and color. The layers
		/// are registered by name for AddLayer.
		/// </summary>
		private void CreatePresentationLayerWithStyles()
		{
			using (var txn = ifcModel.BeginTransaction("Create presentation layer with styles"))
			{
				foreach (var layer in layers)
				{
					var ifcPresentationLayerWithStyle = Instances.New<IfcPresentationLayerWithStyle>(ifcPresentationLayerWithStyleLocal =>
					{
						ifcPresentationLayerWithStyleLocal.Name = layer.Name;
						ifcPresentationLayerWithStyleLocal.Description = layer.Description;
						ifcPresentationLayerWithStyleLocal.Identifier = layer.Identifier;
					});

					// create style
					var layerColor = layer.Color.ColorToDoubleArray();

                    // The color conversion and the Transparency of 1 minus alpha work the same way
                    // as the per-entity style in AddLayer.
                    var ifcSurfaceStyle = Instances.New<IfcSurfaceStyle>(surfaceStyle =>
					{
						surfaceStyle.Side = IfcSurfaceSide.BOTH;
                        
						surfaceStyle.Styles.Add(Instances.New<IfcSurfaceStyleRendering>(surfaceStyleRendering =>
						{
							surfaceStyleRendering.SurfaceColour = Instances.New<IfcColourRgb>(colourRgb =>
							{
								colourRgb.Red = layerColor[0];
								colourRgb.Green = layerColor[1];
								colourRgb.Blue = layerColor[2];
							});

							// 0 transparent - 1 opaque
							surfaceStyleRendering.Transparency = 1 - layerColor[3];
						}));
					});

					// assign style to layer
					ifcPresentationLayerWithStyle.LayerStyles.Add(ifcSurfaceStyle);

					// Dictionary.Add throws on a duplicate layer name; because this runs outside
					// the per-entity handler, the whole export stops.
					ifcPresentationLayerWithStyles.Add(layer.Name, ifcPresentationLayerWithStyle);
				}

				txn.Commit();
			}
		}

		#endregion

		#region Points

		/// <summary>
		/// Converts the points in order into new point instances. With dimension 2 the Z values are
		/// dropped.
		/// </summary>
		private IfcCartesianPoint[] CreatePointList(Point3D[] points, int dimension)
		{
			var xyzList = new IfcCartesianPoint[points.Length];

			for (var index = 0; index < points.Length; index++)
				xyzList[index] = CreatePoint(points[index], dimension);

			return xyzList;
		}

		/// <summary>
		/// Any dimension other than 2 writes X, Y and Z. Each call creates a new instance, so equal
		/// points are not shared.
		/// </summary>
		private IfcCartesianPoint CreatePoint(Point3D point, int dimension)
		{
			return Instances.New<IfcCartesianPoint>(cartesianPoint =>
			{
				if (dimension == 2)
					cartesianPoint.SetXY(point.X, point.Y);
				else
					cartesianPoint.SetXYZ(point.X, point.Y, point.Z);
			});
		}

		private IfcVertexPoint CreateVertexPoint(Point3D point)
		{
			return Instances.New<IfcVertexPoint>(ifcVertexPoint =>
			{
				ifcVertexPoint.VertexGeometry = CreatePoint(point, 3);
			});
		}

		#endregion

		#region Axis

		/// <summary>
		/// Only the plane's origin and Z axis are used; this is the rotation axis for surfaces of
		/// revolution.
		/// </summary>
		private IfcAxis1Placement CreateAxis1Placement(Plane plane)
		{
			return Instances.New<IfcAxis1Placement>(axis1Placement =>
			{
				axis1Placement.Location = Instances.New<IfcCartesianPoint>(cartesianPoint =>
				{
					cartesianPoint.SetXYZ(plane.Origin.X, plane.Origin.Y, plane.Origin.Z);
				});
				axis1Placement.Axis = Instances.New<IfcDirection>(direction =>
				{
					direction.SetXYZ(plane.AxisZ.X, plane.AxisZ.Y, plane.AxisZ.Z);
				});
			});
		}

		/// <summary>
		/// Writes only the X and Y of the origin and of the X axis; the plane's Z components are
		/// ignored.
		/// </summary>
		private IfcAxis2Placement2D CreateAxis2Placement2D(Plane plane)
		{
			return Instances.New<IfcAxis2Placement2D>(axis2Placement =>
			{
				axis2Placement.Location = Instances.New<IfcCartesianPoint>(cartesianPoint =>
				{
					cartesianPoint.SetXY(plane.Origin.X, plane.Origin.Y);
				});

				axis2Placement.RefDirection = Instances.New<IfcDirection>(direction =>
				{
					direction.SetXY(plane.AxisX.X, plane.AxisX.Y);
				});
			});
		}

		/// <summary>
		/// The Y direction is not stored; it follows from Axis, the plane's Z, and RefDirection,
		/// the plane's X.
		/// </summary>
		private IfcAxis2Placement3D CreateAxis2Placement(Plane plane)
		{
			return Instances.New<IfcAxis2Placement3D>(axis2Placement =>
			{
				axis2Placement.Location = Instances.New<IfcCartesianPoint>(cartesianPoint =>
				{
					cartesianPoint.SetXYZ(plane.Origin.X, plane.Origin.Y, plane.Origin.Z);
				});

				axis2Placement.RefDirection = Instances.New<IfcDirection>(direction =>
				{
					direction.SetXYZ(plane.AxisX.X, plane.AxisX.Y, plane.AxisX.Z);
				});

				axis2Placement.Axis = Instances.New<IfcDirection>(direction =>
				{
					direction.SetXYZ(plane.AxisZ.X, plane.AxisZ.Y, plane.AxisZ.Z);
				});
			});
		}

		/// <summary>
		/// The vector is written as given, without normalization; callers that need a unit
		/// direction normalize before calling.
		/// </summary>
		private IfcDirection CreateDirection(Vector3D v, int dimension)
		{
			return Instances.New<IfcDirection>(direction =>
			{
				if (dimension == 2)
					direction.SetXY(v.X, v.Y);
				else
					direction.SetXYZ(v.X, v.Y, v.Z);
			});
		}

		#endregion

		#region 3D solids

		/// <summary>
		/// Builds a swept solid from a planar region and an extrusion vector. The contours are
		/// moved into XY for the profile, and Position puts them back on the region's plane. The
		/// extrusion vector is split into a unit direction, expressed in that same local frame, and
		/// a depth equal to its length. For example, (0, 0, 5) on an XY region gives a direction of
		/// (0, 0, 1) and a depth of 5.
		/// </summary>
		private IfcExtrudedAreaSolid CreateExtrudedAreaSolid(Region region, Vector3D extrusionAmount)
		{
			// In IFC, an extruded region must lie in the XY plane, so the curves listed 
			// in the region must be transformed to the XY plane. The coveniency of using 
			// the local placement, although locating the region in the correct position, 
			// will not transform the curves

			// Regions that are not XY planar
			var transform = devDept.Geometry.Transformation.CreateAlignment(region.Plane, Plane.XY);
			var contours = new Eyeshot.Entities.ICurve[region.ContourList.Count];

			for (int i = 0; i < contours.Length; i++)
			{
				// Each contour is cloned so that the transform and the Reverse call for inner
				// contours never change the region itself; every contour after the first is
				// reversed.
				contours[i] = (Eyeshot.Entities.ICurve)region.ContourList[i].Clone();
				((Entity)contours[i]).TransformBy(transform);

				// Clockwise internal contours
				if (i > 0)
					contours[i].Reverse();
			}

			// The direction goes through the same alignment as the contours, so it is read in the
			// frame that Position sets up.
			var extrusionAxis = (Vector3D)extrusionAmount.Clone();
			extrusionAxis.Normalize();
			extrusionAxis.TransformBy(transform);

			return Instances.New<IfcExtrudedAreaSolid>(extrudedAreaSolid =>
			{
				// The profile is written in 2D, which works because after the alignment the
				// contours lie at Z equal to zero.
				extrudedAreaSolid.SweptArea = CreateArbitraryClosedProfileDef(contours);
				extrudedAreaSolid.Position = CreateAxis2Placement(region.Plane);
				extrudedAreaSolid.ExtrudedDirection = CreateDirection(extrusionAxis, 3);
				extrudedAreaSolid.Depth = extrusionAmount.Length;
			});
		}

		/// <summary>
		/// One curve gives a plain closed profile. Two or more give a profile with voids whose
		/// first curve is the outer boundary. An empty list takes the voids branch, and reading
		/// curves[0] there throws.
		/// </summary>
		private IfcArbitraryClosedProfileDef CreateArbitraryClosedProfileDef(IReadOnlyList<ICurve> curves)
		{
			var arbitraryClosedProfileDef = curves.Count == 1
				? CreateArbitraryClosedProfileDef(curves[0])
				: CreateArbitraryProfileDefWithVoids(curves);

			// Both branches end as AREA profiles; the voids branch also sets this itself.
			arbitraryClosedProfileDef.ProfileType = IfcProfileTypeEnum.AREA;

			return arbitraryClosedProfileDef;
		}

		private IfcArbitraryClosedProfileDef CreateArbitraryClosedProfileDef(ICurve curve)
		{
			return Instances.New<IfcArbitraryClosedProfileDef>(arbitraryClosedProfileDef =>
			{
				arbitraryClosedProfileDef.OuterCurve = CreateCurve(curve, 2);
			});
		}

		private IfcArbitraryProfileDefWithVoids CreateArbitraryProfileDefWithVoids(IReadOnlyList<ICurve> curves)
		{
			return Instances.New<IfcArbitraryProfileDefWithVoids>(arbitraryProfileDefWithVoids =>
			{
				arbitraryProfileDefWithVoids.ProfileType = IfcProfileTypeEnum.AREA;
				arbitraryProfileDefWithVoids.OuterCurve = CreateCurve(curves[0], 2);
				// Every curve after the first becomes an inner boundary, in list order.
				arbitraryProfileDefWithVoids.InnerCurves.AddRange(curves.Skip(1).Select(c => CreateCurve(c, 2)));
			});
		}

		/// <summary>
		/// Used for the generatrix of revolved surfaces and the directrix of tabulated surfaces:
		/// closed curves give a closed profile, and others give an open one.
		/// </summary>
		private IfcProfileDef CreateProfileDef(ICurve contour)
		{
			return contour.IsClosed ? CreateArbitraryClosedProfileDef(contour) : CreateArbitraryOpenProfileDef(contour);
		}

		private IfcArbitraryOpenProfileDef CreateArbitraryOpenProfileDef(ICurve contour)
		{
			return Instances.New<IfcArbitraryOpenProfileDef>(arbitraryOpenProfileDef =>
			{
				// The open curves that CreateCurve produces (polylines, trimmed arcs, B-splines
				// and composites) are all bounded curves, so the cast holds for them.
				arbitraryOpenProfileDef.Curve = (IfcBoundedCurve)CreateCurve(contour, 2);
			});
		}

		#endregion

		#region Optional IFC Data

		// Components
		private void SetOptionalData(IfcProduct ifcProduct, IfcProperties entityProperties)
		{
			if (entityProperties == null)
				return;

			if (entityProperties.GUID != null)
			{
				// The given GUID replaces the global id assigned when the instance was created.
				ifcProduct.GlobalId = entityProperties.GUID;
			}

			if (entityProperties.Identification.TryGetValue("Name", out string name))
			{
				ifcProduct.Name = name;
			}
			if (entityProperties.Identification.TryGetValue("Description", out string description))
			{
				ifcProduct.Description = description;
			}
			if (entityProperties.Properties != null)
			{
				foreach (var pair in entityProperties.Properties)
				{
					// A null set name or a null set becomes "Unnamed" or an empty property set, so
					// every entry still produces a relation.
					var propName = pair.Key ?? "Unnamed";
					var props = pair.Value ?? new Dictionary<string, object>();
					// Each property set gets its own defines-by-properties relation, linking it to
					// this product only.
					Instances.New<IfcRelDefinesByProperties>(rel =>
					{
						rel.RelatedObjects.Add(ifcProduct);
						rel.RelatingPropertyDefinition = Instances.New<IfcPropertySet>(pset =>
						{
							pset.Name = propName;

							foreach (var item in props)
							{
								var propertySingleValue = Instances.New<IfcPropertySingleValue>(property =>
								{
									property.Name = item.Key ?? "Unnamed";
									// The .NET type of each value decides its IFC type; see
									// GetIfcValue.
									property.NominalValue = GetIfcValue(item.Value);
								});

								pset.HasProperties.Add(propertySingleValue);
							}
						});
					});
				}
			}
		}
		#endregion

		/// <summary>
		/// Maps a .NET value to an IFC value. Null becomes empty text, a (string, double) tuple
		/// becomes an IfcReal holding only the number, and bool becomes IfcLogical. Whole numbers
		/// become IfcInteger, floating-point and decimal values become IfcNumericMeasure, and dates
		/// become formatted text. Anything else becomes its ToString text. For example, ("Length",
		/// 2.5) gives IfcReal 2.5, and 1.25m gives IfcNumericMeasure 1.25.
		/// </summary>
		private static IfcValue GetIfcValue(object value)
		{
			if (value == null)
				return new IfcText(String.Empty);
			// The tuple is checked before the switch; its string part is discarded.
			if (value is ValueTuple<string, double>)
			{
				(_, double doubleValue) = (ValueTuple<string, double>)value;
				return new IfcReal(doubleValue);
			}

			switch (value) { 
				case bool boolValue:
					return new IfcLogical(boolValue);

				case int intValue:
					return new IfcInteger(intValue);

				case long longValue:
					// The value is already a long, so Convert.ToInt64 returns it unchanged.
					return new IfcInteger(Convert.ToInt64(longValue));

				case double doubleValue:
					return new IfcNumericMeasure(doubleValue);

				case float floatValue:
					return new IfcNumericMeasure(Convert.ToDouble(floatValue));

				case decimal decimalValue:
					return new IfcNumericMeasure(Convert.ToDouble(decimalValue));

				case DateTime dateValue:
					// Native IFC datatype for date-time values: "YYYY-MM-DD HH:MM:SS". This data type is based on the corresponding type as defined in the STEP standard ISO 10303-41.
					return new IfcText(dateValue.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));

				case string stringValue:
					return new IfcText(stringValue);

				default: return new IfcText(value.ToString());
			}
		}

		/// <summary>
		/// Maps the entity's element type to the IFC class to create. Missing properties and
		/// Undefined both give a building element proxy. A value not listed throws
		/// ArgumentOutOfRangeException, which the per-entity handler turns into a log line.
		/// </summary>
		private static Type GetEntityTypeCreate(Entity entity)
		{
			ifcElementType elementType = entity.IfcProperties?.ElementType ?? ifcElementType.IfcBuildingElementProxy;
			
			return elementType switch
			{
				ifcElementType.IfcWall                => typeof(IfcWall),
				ifcElementType.IfcWallStandardCase    => typeof(IfcWallStandardCase),
				ifcElementType.IfcSlab                => typeof(IfcSlab),
				ifcElementType.IfcRoof                => typeof(IfcRoof),
				ifcElementType.IfcColumn              => typeof(IfcColumn),
				ifcElementType.IfcBeam                => typeof(IfcBeam),
				ifcElementType.IfcFooting             => typeof(IfcFooting),
				ifcElementType.IfcWindow              => typeof(IfcWindow),
				ifcElementType.IfcDoor                => typeof(IfcDoor),
				ifcElementType.IfcMember              => typeof(IfcMember),
				ifcElementType.IfcFurnishingElement   => typeof(IfcFurnishingElement),
				ifcElementType.IfcOpeningElement      => typeof(IfcOpeningElement),
				ifcElementType.IfcElementAssembly     => typeof(IfcElementAssembly),
				ifcElementType.Undefined              => typeof(IfcBuildingElementProxy),
				ifcElementType.IfcBuildingElementProxy=> typeof(IfcBuildingElementProxy),
				_ => throw new ArgumentOutOfRangeException("Value error", elementType, null)
			};
		}

		// Bodies
		private IfcRepresentationItem AddRepresentationForEntityExpressedInGlobalCoordinates(Entity entity, out string representationType)
		{
			// conversion to IFC entities
			IfcRepresentationItem ifcRepresentationItem;

			// Extrusion data takes precedence over the entity's own geometry: when both ProfileDef
			// and ExtrusionAmount are set, the entity is written as a swept solid whatever its
			// type.
			if (entity.IfcProperties?.ProfileDef != null && entity.IfcProperties?.ExtrusionAmount != null)
			{
				representationType = "SweptSolid";
				ifcRepresentationItem = CreateExtrudedAreaSolid(entity.IfcProperties.ProfileDef, entity.IfcProperties.ExtrusionAmount);
			}
			else
			{
				// Unsupported entities keep this empty type, and their item is null.
				representationType = string.Empty;

				// The first matching case wins, so the order of the cases decides which overload
				// handles an entity that matches more than one.
				switch (entity)
				{
					case Mesh mesh:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(mesh, out representationType);
						break;
					case Solid solid:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(solid, out representationType);
						break;
					case Brep brep:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(brep, out representationType);
						break;
					case BlockReference blockRef:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(blockRef, out representationType);
						break;
					case ICurve curve:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(curve, 3, out representationType);
						break;
					default:
						ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(entity);
						break;
				}
			}

			// adding representation to its layer
			if (ifcRepresentationItem != null)
				AddLayer(entity, ifcRepresentationItem);

			return ifcRepresentationItem;
		}

		/// <summary>
		/// Logs the type name and returns null, which leaves the calling element without a body.
		/// </summary>
		private IfcRepresentationItem AddRepresentationForEntityExpressedInGlobalCoordinates(Entity entity)
		{
			log.AppendLine($"Entity {entity.GetType().Name} not supported.");

			return null;
		}

		/// <summary>
		/// Writes a block reference as a mapped item. It uses the cached map of the block, and a
		/// transformation operator built from the reference's frame. The frame axes are divided by
		/// the scale factors, which move into Scale, or into Scale, Scale2 and Scale3. For example,
		/// a frame X axis of (2, 0, 0) with ScaleFactorX 2 becomes Axis1 (1, 0, 0) with Scale 2.
		/// </summary>
		private IfcMappedItem AddRepresentationForEntityExpressedInGlobalCoordinates(BlockReference blockRef, out string representationType)
		{
			representationType = "MappedRepresentation";

			var ifcMappedItem = Instances.New<IfcMappedItem>();

			// An unknown BlockName throws here; otherwise the map is built once per block name and
			// then reused.
			ifcMappedItem.MappingSource = CreateRepresentationMap(blocks[blockRef.BlockName]);

			blockRef.Transformation.GetFrame(out var location, out var xAxis, out var yAxis, out var zAxis);
			// The factors are read from the transformation itself, so the divisions below do not
			// change them.
			var scaleFactorX = blockRef.Transformation.ScaleFactorX;
			var scaleFactorY = blockRef.Transformation.ScaleFactorY;
			var scaleFactorZ = blockRef.Transformation.ScaleFactorZ;

			xAxis /= blockRef.Transformation.ScaleFactorX;
			yAxis /= blockRef.Transformation.ScaleFactorY;
			zAxis /= blockRef.Transformation.ScaleFactorZ;

			IfcCartesianTransformationOperator3D scaledTransformation;

			// A uniform scale needs only the base operator with one Scale; otherwise the
			// non-uniform subtype carries all three factors.
			if (blockRef.Transformation.IsScaleFactorUniform())
			{
				scaledTransformation = Instances.New<IfcCartesianTransformationOperator3D>(ctran3dlocal =>
				{
					ctran3dlocal.Scale = scaleFactorX;
				});
			}
			else
			{
				scaledTransformation = Instances.New<IfcCartesianTransformationOperator3DnonUniform>(ctran3dlocal =>
				{
					ctran3dlocal.Scale = scaleFactorX;
					ctran3dlocal.Scale2 = scaleFactorY;
					ctran3dlocal.Scale3 = scaleFactorZ;
				});
			}
			
			// The origin and axes are set after creation because they are common to both operator
			// types.
			scaledTransformation.LocalOrigin = CreatePoint(location, 3);
			scaledTransformation.Axis1 = CreateDirection(xAxis, 3);
			scaledTransformation.Axis2 = CreateDirection(yAxis, 3);
			scaledTransformation.Axis3 = CreateDirection(zAxis, 3);

			ifcMappedItem.MappingTarget = scaledTransformation;

			return ifcMappedItem;
		}

		// Representation Maps
		private IfcRepresentationMap CreateRepresentationMap(Block block)
		{
			if (!ifcRepresentationMaps.TryGetValue(block.Name, out var ifcRepresentationMap))
			{
				ifcRepresentationMap = Instances.New<IfcRepresentationMap>();

				var plane = new Plane(block.BasePoint, Vector3D.AxisX, Vector3D.AxisY);
				ifcRepresentationMap.MappingOrigin = CreateAxis2Placement(plane);

				var ifcShapeRepresentation = Instances.New<IfcShapeRepresentation>();

				ifcShapeRepresentation.RepresentationIdentifier = "Body";
				ifcShapeRepresentation.RepresentationType = "MappedRepresentation";

				foreach (var entity in block.Entities)
				{
					var representationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(entity, out var _);
					ifcShapeRepresentation.Items.Add(representationItem);
				}

				ifcRepresentationMap.MappedRepresentation = ifcShapeRepresentation;

				// Caching by name makes every later reference to the same block share this map.
				ifcRepresentationMaps.Add(block.Name, ifcRepresentationMap);
			}

			return ifcRepresentationMap;
		}

		private IfcTriangulatedFaceSet AddRepresentationForEntityExpressedInGlobalCoordinates(Solid solid, out string representationType)
		{
			// A solid is tessellated into a mesh first and then exported exactly like a mesh.
			return AddRepresentationForEntityExpressedInGlobalCoordinates(solid.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true), out representationType);
		}

		/// <summary>
		/// Writes a mesh as a triangulated face set: row i of the coordinate list holds vertex i,
		/// and row i of the index list holds triangle i. Indices are shifted to start at one, so a
		/// triangle (0, 1, 2) is written as (1, 2, 3). Closed follows the mesh's IsClosed.
		/// </summary>
		private IfcTriangulatedFaceSet AddRepresentationForEntityExpressedInGlobalCoordinates(Mesh mesh, out string representationType)
		{
			representationType = "Tessellation";

			var tFaceSet = Instances.New<IfcTriangulatedFaceSet>();
			tFaceSet.Closed = mesh.IsClosed;

			var pointL = Instances.New<IfcCartesianPointList3D>();
			tFaceSet.Coordinates = pointL;

			for (var i = 0; i < mesh.Vertices.Length; i++)
			{
				// Inside the lambda, i is a coordinate value, not the loop index.
				var ptL = mesh.Vertices[i].ToArray().Select(i => new IfcLengthMeasure(i));
				pointL.CoordList.GetAt(i).AddRange(ptL);
			}

			for (var i = 0; i < mesh.Triangles.Length; i++)
			{
				// The +1 turns zero-based vertex indices into the one-based indices that IFC
				// expects.
				var ids = mesh.Triangles[i].ToArray().Select(i => new IfcPositiveInteger(i + 1));
				tFaceSet.CoordIndex.GetAt(i).AddRange(ids);
			}

			return tFaceSet;
		}

		/// <summary>
		/// Supported curves come back as IfcCurve subtypes; an unsupported curve yields null and a
		/// log line.
		/// </summary>
		private IfcCurve CreateCurve(ICurve curve, int dimension)
		{
			return (IfcCurve)AddRepresentationForEntityExpressedInGlobalCoordinates(curve, dimension, out _);
		}

		/// <summary>
		/// Dispatches a curve to its converter with the given dimension. Arc must stay ahead of
		/// Circle, and EllipticalArc ahead of Ellipse, because arcs are passed on as their base
		/// shapes below.
		/// </summary>
		private IfcRepresentationItem AddRepresentationForEntityExpressedInGlobalCoordinates(ICurve curve, int dimension, out string representationType)
		{
			representationType = "GeometricCurveSet";

			IfcRepresentationItem ifcRepresentationItem;

			switch (curve)
			{
				case Arc arc:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(arc, dimension);
					break;
				case Circle circle:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(circle, dimension);
					break;
				case CompositeCurve cc:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(cc, dimension);
					break;
				case Curve c:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(c, dimension);
					break;
				case EllipticalArc ea:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(ea, dimension);
					break;
				case Ellipse e:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(e, dimension);
					break;
				case Line l:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(l, dimension);
					break;
				case LinearPath lp:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates(lp, dimension);
					break;
				default:
					ifcRepresentationItem = AddRepresentationForEntityExpressedInGlobalCoordinates((Entity)curve);
					break;
			}

			return ifcRepresentationItem;
		}

		private IfcCircle AddRepresentationForEntityExpressedInGlobalCoordinates(Circle circle, int dimension)
		{
			var ifcCircle = Instances.New<IfcCircle>();
			ifcCircle.Radius = circle.Radius;

			// Dimension 2 gives a 2D placement for profiles; any other value gives a 3D placement
			// from the same plane.
			IfcAxis2Placement position = dimension switch
			{
				2 => CreateAxis2Placement2D(circle.Plane),
				_ => CreateAxis2Placement(circle.Plane)
			};
			ifcCircle.Position = position;

			return ifcCircle;
		}

		private IfcEllipse AddRepresentationForEntityExpressedInGlobalCoordinates(Ellipse ellipse, int dimension)
		{
			var ifcEllipse = Instances.New<IfcEllipse>();
			ifcEllipse.SemiAxis1 = ellipse.RadiusX;
			// RadiusX and RadiusY become SemiAxis1 and SemiAxis2, along the placement's X and Y
			// directions.
			ifcEllipse.SemiAxis2 = ellipse.RadiusY;

			IfcAxis2Placement position = dimension switch
			{
				2 => CreateAxis2Placement2D(ellipse.Plane),
				_ => CreateAxis2Placement(ellipse.Plane)
			};
			ifcEllipse.Position = position;

			return ifcEllipse;
		}

		private IfcTrimmedCurve AddRepresentationForEntityExpressedInGlobalCoordinates(Arc arc, int dimension)
		{
			// The arc's full circle is built first and then trimmed at the arc's start and end
			// points.
			return AddRepresentationForEntityExpressedInGlobalCoordinates(arc, AddRepresentationForEntityExpressedInGlobalCoordinates((Circle)arc, dimension), dimension);
		}

		private IfcTrimmedCurve AddRepresentationForEntityExpressedInGlobalCoordinates(EllipticalArc ea, int dimension)
		{
			return AddRepresentationForEntityExpressedInGlobalCoordinates(ea, AddRepresentationForEntityExpressedInGlobalCoordinates((Ellipse)ea, dimension), dimension);
		}

		/// <summary>
		/// Trims a basis curve at the Cartesian start and end points of the source curve, with
		/// SenseAgreement true, so the kept part runs in the basis curve's positive direction.
		/// </summary>
		private IfcTrimmedCurve AddRepresentationForEntityExpressedInGlobalCoordinates(ICurve curve, IfcCurve baseCurve, int dimension)
		{
			return Instances.New<IfcTrimmedCurve>(trimmedCurve =>
			{
				trimmedCurve.BasisCurve = baseCurve;
				// here we have a choice, whether to use the cartesian points trim or the parameter values
				// that would be double values, not cartesian points. But because IFC has to describe the arc
				// from start to end points, we have only the cartesian points, no check if the parameters order
				// and point order is equal, we assumet the right order
				trimmedCurve.MasterRepresentation = IfcTrimmingPreference.CARTESIAN;
				// The trim points are created with the same dimension as the basis curve, keeping
				// profile curves in 2D.
				trimmedCurve.SenseAgreement = true;
				trimmedCurve.Trim1.Add(CreatePoint(curve.StartPoint, dimension));
				trimmedCurve.Trim2.Add(CreatePoint(curve.EndPoint, dimension));
			});
		}

        private IfcPolyline AddRepresentationForEntityExpressedInGlobalCoordinates(Line line, int dimension)
        {
            IfcPolyline ifcPolyline = Instances.New<IfcPolyline>();
            // The line's vertices become a two-point polyline.
            ifcPolyline.Points.AddRange(CreatePointList(line.Vertices, dimension));
            return ifcPolyline;
        }

        private IfcPolyline AddRepresentationForEntityExpressedInGlobalCoordinates(LinearPath linearPath, int dimension)
		{
			IfcPolyline ifcPolyline = Instances.New<IfcPolyline>();
			var ifcCartesianPointList3D = CreatePointList(linearPath.Vertices, dimension);
			// Every vertex of the path becomes a polyline point, in order.
			ifcPolyline.Points.AddRange(ifcCartesianPointList3D);
			return ifcPolyline;
		}

		/// <summary>
		/// Each sub-curve becomes a continuous, same-sense segment in list order; sub-curves that
		/// are themselves composites recurse through CreateCurve.
		/// </summary>
		private IfcCompositeCurve AddRepresentationForEntityExpressedInGlobalCoordinates(CompositeCurve compositeCurve, int dimension)
		{
			// it will be a composite of either Arc, Line, EllipticalArc, NurbsCurve, CompositeCurve
			var ifcCompositeCurve = Instances.New<IfcCompositeCurve>();
			for (var index = 0; index < compositeCurve.CurveList.Count; index++)
			{
				var ifcSegment = Instances.New<IfcCompositeCurveSegment>(ifcCompositeCurveSegment =>
				{
					// The initializer runs during New, so the captured index still refers to the
					// current sub-curve.
					ifcCompositeCurveSegment.ParentCurve = CreateCurve(compositeCurve.CurveList[index], dimension);
					ifcCompositeCurveSegment.Transition = IfcTransitionCode.CONTINUOUS;
					ifcCompositeCurveSegment.SameSense = true;
				});
				ifcCompositeCurve.Segments.Add(ifcSegment);
			}
			return ifcCompositeCurve;
		}

		/// <summary>
		/// Writes a NURBS curve as a B-spline with knots, or as the rational subtype with the W
		/// values as weights. The knot vector is split into distinct values and their counts. For
		/// example, [0,0,0,1,2,2,2] gives knots 0, 1, 2 with multiplicities 3, 1, 3.
		/// </summary>
		private IfcBSplineCurveWithKnots AddRepresentationForEntityExpressedInGlobalCoordinates(Eyeshot.Entities.Curve curve, int dimension)
		{
			var dim = dimension;

			var bSplineCurve = curve.IsRational
				? Instances.New<IfcRationalBSplineCurveWithKnots>(rationalBSplineCurve =>
				{
					rationalBSplineCurve.WeightsData.AddRange(curve.ControlPoints.Select(p => (IfcReal)p.W));
				})
				: Instances.New<IfcBSplineCurveWithKnots>();

			bSplineCurve.Knots.AddRange(curve.KnotVector.Distinct().Select(d => new IfcParameterValue(d)));
			// GroupBy keeps the order of first appearance, the same order as Distinct, so each
			// multiplicity lines up with its knot. Knots that differ only slightly count as
			// separate knots.
			bSplineCurve.KnotMultiplicities.AddRange(curve.KnotVector.GroupBy(d => d).Select(g => new IfcInteger(g.Count())));
			bSplineCurve.ControlPointsList.AddRange(curve.ControlPoints.Select(p => CreatePoint(p, dim)));
			bSplineCurve.Degree = curve.Degree;
			bSplineCurve.ClosedCurve = curve.IsClosed;
			// IfcKnotType.Uniform_knots is typically applicated to NURBS curves 
			bSplineCurve.KnotSpec = IfcKnotType.UNSPECIFIED;

			return bSplineCurve;
		}

		/// <summary>
		/// Writes a B-rep as an advanced B-rep: one vertex point per B-rep vertex and one edge
		/// curve per B-rep edge. The edges are indexed by StartPointIndex and EndPointIndex. All
		/// faces go into a single closed shell.
		/// </summary>
		private IfcAdvancedBrep AddRepresentationForEntityExpressedInGlobalCoordinates(Eyeshot.Entities.Brep brep, out string representationType)
		{
			representationType = "AdvancedBrep";

			var vertices = new IfcVertex[brep.Vertices.Length];
			for (var i = 0; i < brep.Vertices.Length; i++)
			{
				var vertexPoint = Instances.New<IfcVertexPoint>(vertexPointLocal =>
				{
					vertexPointLocal.VertexGeometry = CreatePoint(brep.Vertices[i], 3);
				});
				vertices[i] = vertexPoint;
			}

			var edges = new IfcEdge[brep.Edges.Length];
			for (var i = 0; i < brep.Edges.Length; i++)
			{
				var edge = brep.Edges[i];

				ICurve bCurve = edge.Curve;

				// Arcs and elliptical arcs become their full circle or ellipse; the edge's start
				// and end vertices mark the part that is used.
				if (bCurve is Arc arc)
					bCurve = new Circle(arc.Plane, arc.Radius);
				else if (bCurve is EllipticalArc ea)
					bCurve = new Ellipse(ea.Plane, ea.RadiusX, ea.RadiusY);

				var ifcCurve = CreateCurve(bCurve, 3);

				var ifcEdgeCurve = Instances.New<IfcEdgeCurve>(ifcEdgeCurveLocal =>
				{
					ifcEdgeCurveLocal.EdgeGeometry = ifcCurve;
					ifcEdgeCurveLocal.EdgeStart = vertices[edge.StartPointIndex];
					ifcEdgeCurveLocal.EdgeEnd = vertices[edge.EndPointIndex];
					// Every edge curve follows the direction of its geometry; face loops choose a
					// direction through their oriented edges.
					ifcEdgeCurveLocal.SameSense = true;
				});

				edges[i] = ifcEdgeCurve;
			}

			var faces = new IfcFace[brep.Faces.Length];
			for (var i = 0; i < brep.Faces.Length; i++)
			{
				var ifcFace = CreateFace((Face)brep.Faces[i], vertices, edges);
				faces[i] = ifcFace;
			}

			return Instances.New<IfcAdvancedBrep>(advBRep =>
			{
				advBRep.Outer = Instances.New<IfcClosedShell>(closedShell => closedShell.CfsFaces.AddRange(faces));
			});
		}

		/// <summary>
		/// Each loop becomes an edge loop of oriented edges that refer to the shared edge curves
		/// through CurveIndex, so adjacent faces share topology. The first loop is the outer bound
		/// and the rest are inner bounds. Loop and face Sense values become Orientation and
		/// SameSense.
		/// </summary>
		private IfcFace CreateFace(Face face, IfcVertex[] vertices, IfcEdge[] edges)
		{
			var faceAndBounds = new IfcFaceBound[face.Loops.Length];

			for (var l = 0; l < face.Loops.Length; l++)
			{
				var loop = face.Loops[l];
                var edgesLocal = new IfcOrientedEdge[loop.Segments.Length];
                for (var e = 0; e < loop.Segments.Length; e++)
				{
					var edgeIndex = loop.Segments[e].CurveIndex;
					var sameSense = loop.Segments[e].Sense;

					var ifcOrientedEdge = Instances.New<IfcOrientedEdge>(ifcOrientedEdgeLocal =>
                    {
                        ifcOrientedEdgeLocal.EdgeElement = edges[edgeIndex];
                        ifcOrientedEdgeLocal.Orientation = sameSense;
                    });

					edgesLocal[e] = ifcOrientedEdge;
				}

				var ifcEdgeLoop = Instances.New<IfcEdgeLoop>(ifcEdgeLoop =>
				{
						ifcEdgeLoop.EdgeList.AddRange(edgesLocal);
				});

				// Index 0 is taken to be the outer loop; every later loop becomes an ordinary face
				// bound.
				IfcFaceBound faceBound = l == 0
					? Instances.New<IfcFaceOuterBound>()
					: Instances.New<IfcFaceBound>();

				faceBound.Bound = ifcEdgeLoop;
				faceBound.Orientation = loop.Sense;

				faceAndBounds[l] = faceBound;
			}

			var ifcAdvancedFace = Instances.New<IfcAdvancedFace>(ifcAdvancedFace =>
			{
				ifcAdvancedFace.Bounds.AddRange(faceAndBounds);
				ifcAdvancedFace.FaceSurface = CreateSurface(face.Surface);
				ifcAdvancedFace.SameSense = face.Sense;
			});

			return ifcAdvancedFace;
		}

		/// <summary>
		/// Converts a B-rep face surface to the matching IFC surface. Cones are rebuilt as revolved
		/// surfaces, and revolved and tabulated surfaces are moved so that their curves lie in XY.
		/// Any other surface type throws ArgumentOutOfRangeException, which discards the whole
		/// entity.
		/// </summary>
		private IfcSurface CreateSurface(AnalyticSurf surface)
		{
			switch (surface)
			{
				case NurbsSurf nurbsSurf:
				{
					// Every NURBS surface is written as the rational subtype, with a weight for
					// each control point.
					var nurbsSurface = Instances.New<IfcRationalBSplineSurfaceWithKnots>(ifcRationalBSplineSurfaceWithKnots =>
					{
						ifcRationalBSplineSurfaceWithKnots.UDegree = nurbsSurf.DegreeU;
						ifcRationalBSplineSurfaceWithKnots.VDegree = nurbsSurf.DegreeV;
						// In terms of surface evaluation and tessellation is ignored
						ifcRationalBSplineSurfaceWithKnots.SurfaceForm = IfcBSplineSurfaceForm.UNSPECIFIED;
						// IfcKnotType.Uniform_knots is typically applicated to NURBS curves 
						ifcRationalBSplineSurfaceWithKnots.KnotSpec = IfcKnotType.UNSPECIFIED;
					});

					// Row i of the control points and row i of the weights are filled together, so
					// both grids share one index layout.
					for (int i = 0; i < nurbsSurf.ControlPoints.GetLength(0); i++)
					{
						for (int j = 0; j < nurbsSurf.ControlPoints.GetLength(1); j++)
						{
							nurbsSurface.ControlPointsList.GetAt(i).Add(CreatePoint(nurbsSurf.ControlPoints[i, j], 3));
							nurbsSurface.WeightsData.GetAt(i).Add(nurbsSurf.ControlPoints[i, j].W);
						}
					}

					// Each knot vector entry is written as its own knot with multiplicity 1; for
					// example, [0,0,1,1] gives four knots, 0, 0, 1, 1, each with multiplicity 1.
					nurbsSurface.UKnots.AddRange(nurbsSurf.KnotVectorU.Select(u => new IfcParameterValue(u)));
					nurbsSurface.UMultiplicities.AddRange(nurbsSurf.KnotVectorU.Select(p => new IfcInteger(1)));
					nurbsSurface.VKnots.AddRange(nurbsSurf.KnotVectorV.Select(v => new IfcParameterValue(v)));
					nurbsSurface.VMultiplicities.AddRange(nurbsSurf.KnotVectorV.Select(p => new IfcInteger(1)));

					return nurbsSurface;
				}
				case ConicalSurf conicalSurf:
				{
					var plane = conicalSurf.Plane;
					// The line from the base circle point to the tip sweeps the cone: with origin
					// (0,0,0), X axis (1,0,0) and radius 2, it runs from (2,0,0) to the tip.
					var tipRadiusPoint = plane.Origin + plane.AxisX * conicalSurf.Radius;
					var tip = conicalSurf.Tip;
					var axis = new Eyeshot.Entities.Line(tipRadiusPoint, tip);
					var revolvedSurface = new RevolvedSurf(plane.Origin, plane.AxisZ, plane.AxisX, axis, 0);

					// Redirects to RevolvedSurf
					return CreateSurface(revolvedSurface);
				}
				case SphericalSurf sphericalSurf:
				{
					// Sphere, cylinder, torus and plane map directly, taking their radii and the
					// placement of the surface's plane.
					return Instances.New<IfcSphericalSurface>(sphericalSurface =>
					{
						sphericalSurface.Radius = sphericalSurf.Radius;
						sphericalSurface.Position = CreateAxis2Placement(sphericalSurf.Plane);
					});
				}
				case CylindricalSurf cylindricalSurf:
				{
					return Instances.New<IfcCylindricalSurface>(cylindricalSurface =>
					{
						cylindricalSurface.Radius = cylindricalSurf.Radius;
						cylindricalSurface.Position = CreateAxis2Placement(cylindricalSurf.Plane);
					});
				}
				case RevolvedSurf revolvedSurf:
				{
					IfcProfileDef sweptCurve;
					// The following stuff on the local plane and transformation is done in order to avoid:
					// GeneratorIsNotPlanarAndRotationAxisIsNotPerpendicularToGeneratorPlaneException
					Plane localPlane = Plane.XY;

					// When the generatrix is planar, a clone of the surface is aligned so that
					// this plane becomes XY. The 2D profile then keeps the full curve, the
					// original face surface is left unchanged, and Position restores the plane.
					if (revolvedSurf.Generatrix.IsPlanar(Utility.Epsilon, out Plane generatorPlane))
                    {
						localPlane = generatorPlane;
                        var planeToXYTransform = devDept.Geometry.Transformation.CreateAlignment(localPlane, Plane.XY);

						revolvedSurf = (RevolvedSurf)revolvedSurf.Clone();
                        revolvedSurf.TransformBy(planeToXYTransform);
                    }

					// ISO normative 10303-42 requires that the swept axis resulting from rotating
					// the face along an axis line should not intersect with the face ´s boundaries

					sweptCurve = CreateProfileDef(revolvedSurf.Generatrix);
					// The profile is a curve being swept, not a filled area.
					sweptCurve.ProfileType = IfcProfileTypeEnum.CURVE;

					return Instances.New<IfcSurfaceOfRevolution>(surfaceOfRevolution =>
					{
						surfaceOfRevolution.SweptCurve = sweptCurve;
						surfaceOfRevolution.Position = CreateAxis2Placement(localPlane);
						// The axis is taken from the aligned clone, so it is expressed in the
						// frame that Position defines.
						surfaceOfRevolution.AxisPosition = CreateAxis1Placement(revolvedSurf.Plane);
					});
				}
				case ToroidalSurf toroidalSurf:
				{
					return Instances.New<IfcToroidalSurface>(toroidalSurface =>
					{
						toroidalSurface.MinorRadius = toroidalSurf.MinorRadius;
						toroidalSurface.MajorRadius = toroidalSurf.MajorRadius;
						toroidalSurface.Position = CreateAxis2Placement(toroidalSurf.Plane);
					});
				}
				case PlanarSurf planarSurface:
				{
					return Instances.New<IfcPlane>(plane =>
					{
						plane.Position = CreateAxis2Placement(planarSurface.Plane);
					});
				}
				case TabulatedSurf tabulatedSurf:
				{
					IfcProfileDef sweptCurve;
					// The following stuff on the local plane and transformation is done in order to avoid:
					// GeneratorIsNotPlanarAndRotationAxisIsNotPerpendicularToGeneratorPlaneException
					Plane localPlane = Plane.XY;

					// The same alignment is done for the directrix, so the 2D profile loses
					// nothing when the directrix is planar.
					if (tabulatedSurf.Directrix.IsPlanar(Utility.Epsilon, out Plane directixPlane))
                    {
						localPlane = directixPlane;
                        var planeToXYTransform = devDept.Geometry.Transformation.CreateAlignment(localPlane, Plane.XY);

                        tabulatedSurf = (TabulatedSurf)tabulatedSurf.Clone();
                        tabulatedSurf.TransformBy(planeToXYTransform);
                    }

                    sweptCurve = CreateProfileDef(tabulatedSurf.Directrix); 
					sweptCurve.ProfileType = IfcProfileTypeEnum.CURVE;

					// The generatrix is read after the alignment, so its direction is in the local
					// frame. For example, (0, 0, 3) gives a direction of (0, 0, 1) and, below, a
					// depth of 3.
					var normalizedGenerator = (Vector3D)tabulatedSurf.Generatrix.Clone();
                    normalizedGenerator.Normalize();

                    return Instances.New<IfcSurfaceOfLinearExtrusion>(surfaceOfLinearExtrusion =>
					{
						surfaceOfLinearExtrusion.SweptCurve = sweptCurve;
						surfaceOfLinearExtrusion.Position = CreateAxis2Placement(localPlane);
						surfaceOfLinearExtrusion.ExtrudedDirection = CreateDirection(normalizedGenerator, 3);
						// IfcFaceSurface.SameSense must be taken into account in order to 
						// send the normal towards the correct side
						surfaceOfLinearExtrusion.Depth = tabulatedSurf.Generatrix.Length; 
					});
				}
				default:
					// Reached by any surface type not handled above; the per-entity handler logs
					// it and skips the entity.
					throw new ArgumentOutOfRangeException();
			}
		}
		#endregion
		#endregion
	}
}
