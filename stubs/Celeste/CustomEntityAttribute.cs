// Stand-in for Everest's attribute that names the map entities a class is made for.
using System;

namespace Celeste.Mod.Entities;

public class CustomEntityAttribute : Attribute {
	public string[] IDs;

	public CustomEntityAttribute(params string[] ids) {
		IDs = ids;
	}
}
