/*
 * Declares an empty class with only a parameterless constructor.
 */
using System;

namespace IxreLin.Char
{
	public class SkillSelecter
	{
		public SkillSelecter()
		{
		}
	}
}
