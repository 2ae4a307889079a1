namespace GooglePlayGames.BasicApi.Events {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents whether an event should be visible to the user in the UI.
    /// </summary>
    public enum EventVisibility {

        /// <summary>
        /// The event is hidden from the people the player encounters.
        /// </summary>
        Hidden = 1,

        /// <summary>
        /// The event is revealed to the people the player encounters.
        /// </summary>
        Revealed = 2,
    }

    /// <summary>
    /// An interface for accessing and modifying events.
    /// </summary>
    public interface IEventsClient {

        /// <summary>
        /// Fetches all events belonging to the player.
        /// </summary>
        /// <param name="source">The source to load data from.</param>
        /// <param name="callback">A callback to call once the operation has completed.</param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetches all events associated with the passed event ID.
        /// </summary>
        /// <param name="source">The source to load data from.</param>
        /// <param name="eventId">The ID of the event to fetch.</param>
        /// <param name="callback">A callback to call once the operation has completed.</param>
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments the specified event by the given number of steps.
        /// </summary>
        /// <param name="eventId">The id of the event to increment.</param>
        /// <param name="stepsToIncrement">The number of steps to increment the event by.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
