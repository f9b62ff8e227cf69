/*
 * Constructing an Engine fills the object from Core.getInstance with data, view, system, material,
 * style, user and item-loading objects, some fetched through getInstance calls and the rest
 * created new.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/Engine")]
public class Engine
{
	private Core _core;
	public Engine ()
	{
		init ();
	}

	private void init ()
	{
		createCore ();
	}

	private void createCore ()
	{
		_core = Core.getInstance ();
		_core.dataManager = DataManager.getInstance ();
		_core.view = ViewManager.getInstance ();
		// These objects are created fresh, so each new Engine replaces these fields with new
		// objects.
		_core.systemData = new SystemData ();
		_core.materialTabManager = new MaterialTabManager ();
		_core.mixMaterialManager = new MixMaterialManager ();
		_core.styleManager = new StyleManager ();
		_core.user = new User ();
		_core.itemLoader = new ItemLoader ();
	}
}
