using System.Collections.Generic;
using System.IO;
using AlleVo;
using Stubs;
using Telredor.WANEmulationPackage;
using WSMANAGERLib;
using Xunit;

namespace Tests
{
    public class InteropTests
    {
        readonly WanEmulationEngine m_engine = new WanEmulationEngine();
        readonly List<string> m_events = new List<string>();

        public InteropTests()
        {
            ComRegistration.Register(typeof(AlleVoClass), () => m_engine);
            ComRegistration.Register(typeof(WSController2Class), () => new TestManager(m_engine));
        }

        static string WriteDataFile(string emulationXml)
        {
            string path = Path.GetTempFileName();
            ProjectsUtils.Instance.SaveXmlData(path, "<Config/>", emulationXml);
            return path;
        }

        void First(int nCode, string strText) { m_events.Add("first " + strText); }
        void Second(int nCode, string strText) { m_events.Add("second " + strText); }

        void RunOnce(AlleVoClass controller)
        {
            m_events.Clear();
            Assert.Equal(0, controller.StartEmulationEx3(WriteDataFile("<Emulation Latency=\"80\"/>")));
            Assert.Equal(0, controller.StopTest());
        }

        [Fact]
        public void EmulationStartsOnADataFileAndStopRaisesOnEvent()
        {
            var controller = new AlleVoClass();
            controller.OnEvent += First;
            Assert.Equal(0, controller.StartEmulationEx3(WriteDataFile("<Emulation Latency=\"80\"/>")));
            Assert.True(controller.IsEmulationRunning());
            Assert.Equal(0, controller.StopTest());
            Assert.False(controller.IsEmulationRunning());
            Assert.Equal(new[] { "first The emulation stopped." }, m_events);
        }

        [Fact]
        public void EventProviderAdvisesEachHandlerAndReleasesWithTheLast()
        {
            var controller = new AlleVoClass();
            controller.OnEvent += First;
            controller.OnEvent += Second;
            RunOnce(controller);
            Assert.Equal(new[] { "first The emulation stopped.", "second The emulation stopped." }, m_events);

            controller.OnEvent -= First;
            RunOnce(controller);
            Assert.Equal(new[] { "second The emulation stopped." }, m_events);

            controller.OnEvent -= Second;
            Assert.Empty(m_engine.Sinks<IAlleVoEvents>());
            RunOnce(controller);
            Assert.Empty(m_events);

            controller.OnEvent += First;
            RunOnce(controller);
            Assert.Equal(new[] { "first The emulation stopped." }, m_events);
        }

        [Fact]
        public void MissingDataFileGivesACodeAndItsText()
        {
            var controller = new AlleVoClass();
            int code = controller.StartEmulationEx3(Path.Combine(Path.GetTempPath(), "no-such-ved-data.xml"));
            Assert.NotEqual(0, code);
            Assert.Equal("The emulation data file was not found.", controller.GetErrorString(code));
            Assert.False(controller.IsEmulationRunning());
        }

        [Fact]
        public void TestManagerReportsTheEmulationAsATest()
        {
            var statuses = new List<TestStatus_t>();
            WSController2 manager = new WSController2Class();
            manager.OnTestStatusEvent += (status, message) => statuses.Add(status);
            var controller = new AlleVoClass();
            RunOnce(controller);
            Assert.Equal(new List<TestStatus_t> { TestStatus_t.TS_Starting, TestStatus_t.TS_Running, TestStatus_t.TS_Stopping, TestStatus_t.TS_Idle }, statuses);
        }
    }
}
