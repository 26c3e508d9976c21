/*
 * Builds a scene with one animation stack that holds a base layer, then prints each object's name,
 * its unique ID and the names of the objects that refer to it. Given a path argument, it loads
 * that file through the framework and prints the FBXException message if the load fails.
 */
using System;
using ArcManagedFBX.Exceptions;
using ArcManagedFBX.Framework;
using ArcManagedFBX.Layers;

namespace ArcManagedFBX
{
	public static class Example
	{
		public static void Main(string[] args)
		{
			FBXManager manager = FBXManager.Create();
			FBXScene scene = FBXScene.Create(manager, "Scene");
			FBXAnimStack stack = FBXAnimStack.Create(scene, "Take 001");
			FBXAnimLayer layer = FBXAnimLayer.Create(scene, "Base Layer");
			stack.AddMember(layer);

			foreach (FBXObject item in new FBXObject[] { scene, stack, layer })
			{
				Console.Write("{0} (ID {1}) is a source of:", item.GetName(), item.GetUniqueID());
				for (int index = 0; index < item.GetReferencedByCount(); index++)
				{
					Console.Write(" {0}", item.GetReferencedBy(index).GetName());
				}
				Console.WriteLine();
			}

			if (args.Length > 0)
			{
				ArcFBXFramework framework = new ArcFBXFramework(args[0]);
				try
				{
					framework.Initialize();
					Console.WriteLine("Loaded {0}", args[0]);
				}
				catch (FBXException exception)
				{
					Console.WriteLine(exception.Message);
				}
				// Destroy also runs after a caught FBXException, but any other exception type
				// skips it.
				framework.Destroy();
			}
		}
	}
}
