// Stand-in for the GIS host's Display type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	public interface IDisplay { }

	public interface IDisplayEvents
	{
		void DisplayStarted(IDisplay p1);
		void DisplayFinished(IDisplay p1);
		void DisplayInvalidated(IDisplay p1, IEnvelope p2, bool p3, short p4);
		void DisplayScrolled(IDisplay p1, int p2, int p3);
	}

	public interface IDisplayTransformation { }

	public interface ISimpleTextSymbol { }

	public interface ISymbol { }

	public interface ITransformEvents
	{
		void BoundsUpdated(IDisplayTransformation p1);
		void VisibleBoundsUpdated(IDisplayTransformation p1, bool p2);
		void DeviceFrameUpdated(IDisplayTransformation p1, bool p2);
		void ResolutionUpdated(IDisplayTransformation p1);
		void RotationUpdated(IDisplayTransformation p1);
		void UnitsUpdated(IDisplayTransformation p1);
	}
}
