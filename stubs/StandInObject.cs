// Part of the stand-in for the character control: one of its objects that the declarations give
// no members (a request, the audio output, speech input, property sheet or commands window).
using DoubleAgentCtl;

namespace DaControlStandIn
{
	class StandInObject : DaCtlRequest, DaCtlAudioOutput, DaCtlSpeechInput, DaCtlPropertySheet, DaCtlCommandsWindow
	{
	}
}
