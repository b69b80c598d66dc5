/*
 * Checks the subscription rules of the event object that ComEventRouting.Attach builds over a
 * session: how many times a handler runs, which removal takes effect, and what Dispose leaves
 * behind. xUnit creates a new instance for each test, so every test gets its own session, event
 * object and counters. Init is fired by reopening the session, and the counters record how many
 * sinks ran.
 */
namespace hawin32.Tests
{
    using System;
    using hawin32.Stubs;
    using Xunit;

    /// <summary>
    /// The event provider's rules: sinks per subscription, removal, release and Dispose.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// Field initializers run before the constructor, so the session exists when the
        /// constructor attaches events to it.
        /// </summary>
        private readonly HAScript session = JobTests.Attach("Provider");
        private readonly IHAScriptEvents_Event events;
        private int initCalls;
        private int disconnectCalls;

        public EventProviderTests()
        {
            this.events = ComEventRouting.Attach<IHAScriptEvents_Event>(this.session);
        }

        private void OnInit()
        {
            this.initCalls++;
        }

        private void OnDisconnect()
        {
            this.disconnectCalls++;
        }

        /// <summary>
        /// Resets the counter before firing, so the result is the number of Init handlers that ran
        /// for this one haOpenSession call.
        /// </summary>
        private int InitCallsOfOneFire()
        {
            this.initCalls = 0;
            this.session.haOpenSession("Provider");
            return this.initCalls;
        }

        [Fact]
        public void EachSubscriptionIsASinkAndRemovalTakesTheFirstMatchOnly()
        {
            this.events.Init += this.OnInit;
            this.events.Init += this.OnInit;
            // Adding the same handler twice creates two sinks, so one fire runs it twice.
            Assert.Equal(2, this.InitCallsOfOneFire());
            this.events.Init -= this.OnInit;
            Assert.Equal(1, this.InitCallsOfOneFire());
            // Removing a lambda that was never added, and removing from OnDisconnect, which has no
            // subscribers, must both be ignored without throwing and leave the remaining Init sink
            // in place.
            this.events.Init -= () => { };
            this.events.OnDisconnect -= this.OnDisconnect;
            Assert.Equal(1, this.InitCallsOfOneFire());
        }

        [Fact]
        public void LastRemovalUnadvisesAndTheNextSubscriptionFindsAConnectionPointAgain()
        {
            this.events.Init += this.OnInit;
            this.events.Init -= this.OnInit;
            Assert.Equal(0, this.InitCallsOfOneFire());
            // A removal after the last sink is already gone must do nothing, and the next += must
            // advise again.
            this.events.Init -= this.OnInit;
            this.events.Init += this.OnInit;
            Assert.Equal(1, this.InitCallsOfOneFire());
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.Init += this.OnInit;
            this.events.OnDisconnect += this.OnDisconnect;
            ((IDisposable) this.events).Dispose();
            // While a sink was still advised, this call would raise OnDisconnect, so a count of
            // zero shows that Dispose removed it.
            this.session.haDisconnectSession();
            Assert.Equal(0, this.InitCallsOfOneFire());
            Assert.Equal(0, this.disconnectCalls);
            ((IDisposable) this.events).Dispose();
            this.events.Init += this.OnInit;
            Assert.Equal(1, this.InitCallsOfOneFire());
        }
    }
}
