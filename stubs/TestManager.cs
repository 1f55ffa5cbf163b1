/*
 * Stand-in for the test manager, the COM server behind WSController2Class. It has only its
 * _IWSControllerEvents connection point, and reports the engine's emulation as a test:
 * TS_Starting then TS_Running when it starts, TS_Stopping then TS_Idle when it stops.
 */
using WSMANAGERLib;

namespace Stubs
{
    public class TestManager : ConnectionPointContainer, _IWSControllerEvents_Event
    {
        public TestManager(WanEmulationEngine engine) : base(typeof(_IWSControllerEvents))
        {
            engine.RunningChanged += running =>
            {
                Raise(running ? TestStatus_t.TS_Starting : TestStatus_t.TS_Stopping);
                Raise(running ? TestStatus_t.TS_Running : TestStatus_t.TS_Idle);
            };
        }

        void Raise(TestStatus_t status)
        {
            foreach (_IWSControllerEvents sink in Sinks<_IWSControllerEvents>())
                sink.OnTestStatusEvent(status, "");
        }

        event _IWSControllerEvents_OnLoadToolStatusEventEventHandler _IWSControllerEvents_Event.OnLoadToolStatusEvent
        {
            add { Events<_IWSControllerEvents_Event>().OnLoadToolStatusEvent += value; }
            remove { Events<_IWSControllerEvents_Event>().OnLoadToolStatusEvent -= value; }
        }

        event _IWSControllerEvents_OnFinishCalculationEventHandler _IWSControllerEvents_Event.OnFinishCalculation
        {
            add { Events<_IWSControllerEvents_Event>().OnFinishCalculation += value; }
            remove { Events<_IWSControllerEvents_Event>().OnFinishCalculation -= value; }
        }

        event _IWSControllerEvents_OnCalculationCanceledEventHandler _IWSControllerEvents_Event.OnCalculationCanceled
        {
            add { Events<_IWSControllerEvents_Event>().OnCalculationCanceled += value; }
            remove { Events<_IWSControllerEvents_Event>().OnCalculationCanceled -= value; }
        }

        event _IWSControllerEvents_OnCompleteConfigurationEventHandler _IWSControllerEvents_Event.OnCompleteConfiguration
        {
            add { Events<_IWSControllerEvents_Event>().OnCompleteConfiguration += value; }
            remove { Events<_IWSControllerEvents_Event>().OnCompleteConfiguration -= value; }
        }

        event _IWSControllerEvents_OnStartConfigurationEventHandler _IWSControllerEvents_Event.OnStartConfiguration
        {
            add { Events<_IWSControllerEvents_Event>().OnStartConfiguration += value; }
            remove { Events<_IWSControllerEvents_Event>().OnStartConfiguration -= value; }
        }

        event _IWSControllerEvents_OnRunTestEventEventHandler _IWSControllerEvents_Event.OnRunTestEvent
        {
            add { Events<_IWSControllerEvents_Event>().OnRunTestEvent += value; }
            remove { Events<_IWSControllerEvents_Event>().OnRunTestEvent -= value; }
        }

        event _IWSControllerEvents_OnTestStatusEventEventHandler _IWSControllerEvents_Event.OnTestStatusEvent
        {
            add { Events<_IWSControllerEvents_Event>().OnTestStatusEvent += value; }
            remove { Events<_IWSControllerEvents_Event>().OnTestStatusEvent -= value; }
        }
    }
}
