/*
 * A Button subclass that adds no behavior of its own.
 */
using UnityEngine;

public class AddCurrency : Button
{
	
}
