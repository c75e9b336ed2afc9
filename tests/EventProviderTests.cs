using System.Collections.Generic;
using Stubs;
using Xunit;

namespace AltaZa.Tests
{
    public class EventProviderTests
    {
        private readonly ComponentStandIn m_Component = new();
        private readonly IBDEmrXEvents_EventProvider m_Events;

        public EventProviderTests() => m_Events = new IBDEmrXEvents_EventProvider(m_Component);

        [Fact]
        public void HandlersReceiveTheArgumentsInOrderAndEventsWithoutHandlersAreIgnored()
        {
            var activations = 0;
            object[] seen = null;
            m_Events.OnActivate += () => activations++;
            m_Events.OnElementModified += (a, b, c, d, e, f, g, h, i) => seen = new object[] { a, b, c, d, e, f, g, h, i };

            m_Component.Raise(s => s.OnActivate());
            m_Component.Raise(s => s.OnElementModified(1, 2, "c", "d", "e", 6, 7, "h", "i"));
            // OnClick has no handler, and the test passes only if raising it neither throws nor
            // changes what the other handlers recorded.
            m_Component.Raise(s => s.OnClick());

            Assert.Equal(1, activations);
            Assert.Equal(new object[] { 1, 2, "c", "d", "e", 6, 7, "h", "i" }, seen);
        }

        [Fact]
        public void ByReferenceResultsComeBackToTheComponentAndStayItsOwnWithoutHandlers()
        {
            short key = 65;
            int doc = -1, temp = -1, header = -1, f = 1;
            string text = "draft", e = "in";
            void RaiseAll() => m_Component.Raise(s =>
            {
                s.OnKeyPress(ref key);
                s.OnSaveEmrDoc("a", "b", "c", ref doc);
                s.OnSaveTempDoc("a", "b", ref temp);
                s.OnSavePageHeaderDoc("a", "b", ref header);
                s.BeforeSave(ref text);
                s.BasicElement_OutExternType_Processer("a", "b", "c", "d", ref e, ref f);
            });

            RaiseAll();
            // Before any handler is attached, every ref value comes back as it went in.
            Assert.Equal((65, -1, -1, -1, "draft", "in", 1), (key, doc, temp, header, text, e, f));

            // Each handler changes its value in its own way, so the second assertion can tell
            // which result came from which handler: 65 + 1 gives 66, and the out values are 10, 11
            // and 12.
            m_Events.OnKeyPress += (ref a) => a++;
            m_Events.OnSaveEmrDoc += (a, b, c, out d) => d = 10;
            m_Events.OnSaveTempDoc += (a, b, out c) => c = 11;
            m_Events.OnSavePageHeaderDoc += (a, b, out c) => c = 12;
            m_Events.BeforeSave += (ref a) => a += " checked";
            m_Events.BasicElement_OutExternType_Processer += (a, b, c, d, ref e, ref f) => (e, f) = (e + "/out", f + 1);
            RaiseAll();
            Assert.Equal((66, 10, 11, 12, "draft checked", "in/out", 2), (key, doc, temp, header, text, e, f));
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
        {
            var calls = new List<string>();
            IBDEmrXEvents_OnModifiedEventHandler first = a => calls.Add("first " + a), second = a => calls.Add("second " + a);
            m_Events.OnModified += first;
            m_Events.OnModified += second;

            // first was added before second, so removing it must unadvise the first sink and leave
            // the second one; the repeated removal then finds no sink and does nothing.
            m_Events.OnModified -= first;
            m_Events.OnModified -= first;
            m_Component.Raise(s => s.OnModified(1));
            m_Events.OnModified -= second;
            m_Component.Raise(s => s.OnModified(2));

            // Only the event raised between the two removals reaches a handler. After second is
            // removed no sink remains, so OnModified(2) reaches no one.
            Assert.Equal(new[] { "second 1" }, calls);
        }
    }
}
