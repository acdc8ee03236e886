using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUtility;
using Stubs;

namespace Example
{
	/// <summary>
	/// Part 001's event bridging from the caller's side: handlers are added to and removed from an
	/// event source through its I*_Event interfaces, on the stand-in source that plays the host.
	/// </summary>
	internal static class EventsExample
	{
		internal static int Run(string[] args)
		{
			var source = new EventSource();
			var mapControl = Provider<IMapControlEvents2_Event>(source);
			var layer = Provider<ILayerEvents_Event>(source);
			var version = Provider<IVersionEvents_Event>(source);

			int mouseDowns = 0, keyDowns = 0, reconciles = 0;
			IMapControlEvents2_OnMouseDownEventHandler onMouseDown = (button, shift, x, y, mapX, mapY) =>
			{
				mouseDowns++;
				Console.WriteLine($"  OnMouseDown handler: button {button}, shift {shift}, at {x},{y}, map {mapX},{mapY}");
			};
			mapControl.add_OnMouseDown(onMouseDown);
			mapControl.add_OnKeyDown((keyCode, shift) =>
			{
				keyDowns++;
				Console.WriteLine($"  OnKeyDown handler: key {keyCode}, shift {shift}");
			});
			layer.VisibilityChanged += visible => Console.WriteLine($"  VisibilityChanged handler: visible {visible}");
			version.add_OnReconcile((targetVersion, hasConflicts) =>
			{
				reconciles++;
				Console.WriteLine($"  OnReconcile handler: target \"{targetVersion}\", conflicts {hasConflicts}");
			});
			version.add_OnConflictsDetected((ref bool conflictsRemoved, ref bool errorOccurred, ref string errorString) =>
			{
				Console.WriteLine($"  OnConflictsDetected handler: got removed {conflictsRemoved}, error {errorOccurred}, \"{errorString}\"; sets removed True");
				conflictsRemoved = true;
			});
			Console.WriteLine($"5 handlers added, sinks advised on the source: {source.AdvisedCount}");

			Console.WriteLine("fire OnMouseDown(1, 0, 120, 45, 512.5, 304.25)");
			source.Fire<IMapControlEvents2>(s => s.OnMouseDown(1, 0, 120, 45, 512.5, 304.25));
			Console.WriteLine("fire OnKeyDown(65, 2)");
			source.Fire<IMapControlEvents2>(s => s.OnKeyDown(65, 2));
			Console.WriteLine("fire VisibilityChanged(false)");
			source.Fire<ILayerEvents>(s => s.VisibilityChanged(false));
			Console.WriteLine("fire OnReconcile(\"DEFAULT\", true)");
			source.Fire<IVersionEvents>(s => s.OnReconcile("DEFAULT", true));
			bool removed = false, error = false;
			string message = "2 conflicts";
			Console.WriteLine("fire OnConflictsDetected(ref false, ref false, ref \"2 conflicts\")");
			source.Fire<IVersionEvents>(s => s.OnConflictsDetected(ref removed, ref error, ref message));
			Console.WriteLine($"  back at the source: removed {removed}, error {error}, \"{message}\"");

			mapControl.remove_OnMouseDown(onMouseDown);
			Console.WriteLine($"OnMouseDown handler removed, sinks advised: {source.AdvisedCount}");
			Console.WriteLine("fire OnMouseDown(2, 0, 10, 10, 1.5, 2.5)");
			source.Fire<IMapControlEvents2>(s => s.OnMouseDown(2, 0, 10, 10, 1.5, 2.5));
			if (mouseDowns == 1) Console.WriteLine("  (no handler received it)");
			Console.WriteLine("fire OnKeyDown(66, 0)");
			source.Fire<IMapControlEvents2>(s => s.OnKeyDown(66, 0));

			version.remove_OnReconcile((targetVersion, hasConflicts) => { });
			Console.WriteLine($"an OnReconcile handler that was never added removed, sinks advised: {source.AdvisedCount}");
			Console.WriteLine("fire OnReconcile(\"QA\", false)");
			source.Fire<IVersionEvents>(s => s.OnReconcile("QA", false));

			// Removing a provider's last handler would also release its connection point with
			// Marshal.ReleaseComObject, which this platform does not support, so the rest stay.
			Console.WriteLine($"handler calls: OnMouseDown {mouseDowns}, OnKeyDown {keyDowns}, OnReconcile {reconciles}");
			return 0;
		}

		/// <summary>
		/// Creates the event provider for the event interface T on the source, as the runtime's COM
		/// event glue does: the provider type comes from T's [ComEventInterface], the source is its
		/// one constructor argument.
		/// </summary>
		private static T Provider<T>(EventSource source)
		{
			var glue = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
			Console.WriteLine($"{typeof(T).Name}: [ComEventInterface] names {glue.EventProvider.Name}, created on the source");
			return (T)Activator.CreateInstance(glue.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
		}
	}
}
