// Part of the stand-in for the character control: the characters collection, which keeps the
// loaded characters by their IDs.
using System.Collections;
using System.Collections.Generic;
using DoubleAgentCtl;

namespace DaControlStandIn
{
	class StandInCharacters : DaCtlCharacters
	{
		readonly Dictionary<string, StandInCharacter> loaded = new Dictionary<string, StandInCharacter>();

		public DaCtlRequest Load(string CharacterID, object LoadKey)
		{
			loaded.Add(CharacterID, new StandInCharacter());
			return new StandInObject();
		}

		public DaCtlCharacter Character(string CharacterID)
		{
			return loaded[CharacterID];
		}

		public void Unload(string CharacterID)
		{
			loaded.Remove(CharacterID);
		}

		public IEnumerator GetEnumerator()
		{
			return loaded.Values.GetEnumerator();
		}
	}
}
