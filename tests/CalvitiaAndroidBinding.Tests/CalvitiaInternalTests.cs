/*
 * Calls the binding's CalvitiaInternal methods against the running JVM and checks the exact lines
 * the Java side logs during each call, which JavaSide.LogDuring collects into a string array. The
 * expected text depends on how Java formats values: doubles print as "1.5" or "10.0", card and
 * transition types print by their constant names, and JSON prints compacted. Locations are built
 * by calling the Java constructor directly, and the Context comes from the running application.
 */
using Android.Content;
using Com.Calvitia;
using Com.Calvitia.Enums;
using Com.Calvitia.Events;
using Com.Calvitia.Models;
using Java.Interop;
using Xunit;

namespace CalvitiaAndroidBinding.Tests {
	public class CalvitiaInternalTests {
		static Context Context => Android.App.Application.Context;

		/// <summary>
		/// The JNI signature "(DD)V" is a constructor taking two doubles, latitude then longitude,
		/// and the new Java object comes back typed as the interface.
		/// </summary>
		static ICalvitiaLocation Location (double latitude, double longitude) =>
			JavaSide.New<ICalvitiaLocation> ("com/calvitia/models/CalvitiaLocation", "(DD)V", new JniArgumentValue (latitude), new JniArgumentValue (longitude));

		[Fact]
		public void StorageKeepsTheCardForTheUser ()
		{
			// The card type is given in JSON as "image_only" and is logged as the constant
			// IMAGE_ONLY, so the Java side has mapped it to its card type enum.
			var log = JavaSide.LogDuring (() => CalvitiaInternal.AddSerializedContentCardToStorage (Context, "{\"id\": \"c-7\", \"type\": \"image_only\"}", "u-1"));
			Assert.Equal (new[] { "I/CalvitiaInternal: Stored content card c-7 of type IMAGE_ONLY for user u-1" }, log);
		}

		[Fact]
		public void ConfigurationAndFlagsAreRequested ()
		{
			var log = JavaSide.LogDuring (() => {
				CalvitiaInternal.ApplyPendingRuntimeConfiguration (Context);
				CalvitiaInternal.RefreshFeatureFlags (Context);
			});
			Assert.Equal (new[] {
				"I/CalvitiaInternal: Would request the pending runtime configuration for Application",
				"I/CalvitiaInternal: Would request a feature flags refresh for Application",
			}, log);
		}

		[Fact]
		public void LocationIsLogged ()
		{
			// Java prints the doubles unchanged here, -2.25 as "-2.25", while whole numbers gain a
			// ".0", as in the geofence test below.
			var log = JavaSide.LogDuring (() => CalvitiaInternal.LogLocationRecordedEvent (Context, Location (1.5, -2.25)));
			Assert.Equal (new[] { "I/CalvitiaInternal: Would log a location recorded event at latitude 1.5, longitude -2.25" }, log);
		}

		[Fact]
		public void GeofenceTransitionsAndRefreshesAreRequested ()
		{
			var log = JavaSide.LogDuring (() => {
				CalvitiaInternal.RecordGeofenceTransition (Context, "g-1", GeofenceTransitionType.Enter);
				CalvitiaInternal.RecordGeofenceTransition (Context, "g-1", GeofenceTransitionType.Exit);
				CalvitiaInternal.RequestGeofenceRefresh (Context, Location (10, 20));
			});
			Assert.Equal (new[] {
				"I/CalvitiaInternal: Would record geofence g-1 transition ENTER",
				"I/CalvitiaInternal: Would record geofence g-1 transition EXIT",
				"I/CalvitiaInternal: Would request a geofence refresh around latitude 10.0, longitude 20.0",
			}, log);
		}

		[Fact]
		public void InAppMessagesAreQueuedRetriedAndReenqueued ()
		{
			// The extra carries the message JSON with a space after the colon; the log line shows
			// it compacted to {"message":"hi"}, because Java re-serializes the parsed object.
			var push = new Intent ().PutExtra ("calvitia_test_in_app_message", "{\"message\": \"hi\"}");
			var inAppMessage = JavaSide.New<InAppMessageEvent> ("com/calvitia/events/InAppMessageEvent", "(Lorg/json/JSONObject;)V", new JniArgumentValue (new Org.Json.JSONObject ("{\"message\": \"again\"}")));
			var log = JavaSide.LogDuring (() => {
				CalvitiaInternal.HandleInAppMessageTestPush (Context, push);
				CalvitiaInternal.RetryInAppMessage (Context, inAppMessage);
				CalvitiaInternal.Instance.ReenqueueInAppMessage (Context, inAppMessage);
			});
			Assert.Equal (3, log.Length);
			Assert.StartsWith ("I/CalvitiaInternal: Queued test push InAppMessageEvent{\"message\":\"hi\"}; in-app message queue length ", log [0]);
			Assert.Equal ("I/CalvitiaInternal: Would retry InAppMessageEvent{\"message\":\"again\"}", log [1]);
			// The queue is shared by the whole process, so its length is not fixed; the test reads
			// it from the last word of the first line and expects the re-enqueue to add one, so
			// "length 4" there requires "length 5" on the third line, and the retry in between
			// leaves the length unchanged.
			int length = int.Parse (log [0].Split (' ') [^1]);
			Assert.Equal ($"I/CalvitiaInternal: Re-enqueued InAppMessageEvent{{\"message\":\"again\"}} at the head; in-app message queue length {length + 1}", log [2]);
		}

		[Fact]
		public void BadInputStoresOrQueuesNothingAndTheRateLimitHolds ()
		{
			var log = JavaSide.LogDuring (() => {
				// Truncated JSON fails to parse; the next card parses but has no "id", and an
				// empty Intent holds no message, so none of the three stores or queues anything.
				CalvitiaInternal.AddSerializedContentCardToStorage (Context, "{\"id\": ", "u-1");
				CalvitiaInternal.AddSerializedContentCardToStorage (Context, "{\"type\": \"short_news\"}", "u-1");
				CalvitiaInternal.HandleInAppMessageTestPush (Context, new Intent ());
				// The rate limit applies only when ignoreRateLimit is false: the first and third
				// requests go through, and the second, made right after the first, is refused.
				CalvitiaInternal.RequestGeofenceRefresh (Context, true);
				CalvitiaInternal.RequestGeofenceRefresh (Context, false);
				CalvitiaInternal.RequestGeofenceRefresh (Context, true);
			});
			// StartsWith is used because the parse-error line goes on with further text after this
			// prefix.
			Assert.StartsWith ("E/CalvitiaInternal: Content card JSON does not parse, nothing stored", log [0]);
			Assert.Equal ("E/CalvitiaInternal: Content card has no \"id\", nothing stored: {\"type\":\"short_news\"}", log [1]);
			Assert.Equal ("I/CalvitiaInternal: Test push holds no in-app message; nothing queued", log [2]);
			Assert.Equal ("I/CalvitiaInternal: Would request a geofence refresh (ignoreRateLimit=true)", log [3]);
			Assert.StartsWith ("I/CalvitiaInternal: Geofence refresh rate-limited", log [4]);
			Assert.Equal ("I/CalvitiaInternal: Would request a geofence refresh (ignoreRateLimit=true)", log [5]);
			Assert.Equal (6, log.Length);
		}
	}
}
