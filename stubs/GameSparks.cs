// Stand-in for the GameSparks server and client: the scores are kept in memory and every request is answered at once.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSparks.Api.Responses;
using GameSparks.Core;

namespace GameSparks.Core {
	public static class Leaderboards {
		public static List<(string shortCode, string userName, long score)> scores = new List<(string, string, long)>();
	}
}

namespace GameSparks.Api.Requests {
	public class LeaderboardDataRequest {
		string shortCode;
		int entryCount;

		public LeaderboardDataRequest SetLeaderboardShortCode (string shortCode) {
			this.shortCode = shortCode;
			return this;
		}

		public LeaderboardDataRequest SetEntryCount (long entryCount) {
			this.entryCount = (int)entryCount;
			return this;
		}

		public void Send (Action<LeaderboardDataResponse> callback) {
			var board = Leaderboards.scores.Where(s => s.shortCode == shortCode).OrderByDescending(s => s.score).ToList();
			callback(new LeaderboardDataResponse {
				HasErrors = board.Count == 0,
				Data = board.Take(entryCount).Select((s, i) => new LeaderboardDataResponse._LeaderboardData {
					Rank = i + 1,
					UserName = s.userName,
					JSONData = new Dictionary<string, object> { { "p", s.score } }
				}).ToList()
			});
		}
	}

	public class DeviceAuthenticationRequest {
		string displayName;

		public DeviceAuthenticationRequest SetDisplayName (string displayName) {
			this.displayName = displayName;
			return this;
		}

		/// <summary>
		/// Answers at once and never sets HasErrors, while the GameSparks client answers
		/// asynchronously after a server round trip, which can report an error.
		/// </summary>
		public void Send (Action<AuthenticationResponse> callback) {
			callback(new AuthenticationResponse { DisplayName = displayName });
		}
	}
}

namespace GameSparks.Api.Responses {
	public class LeaderboardDataResponse {
		public bool HasErrors;
		public List<_LeaderboardData> Data;

		public class _LeaderboardData {
			public long Rank;
			public string UserName;
			public Dictionary<string, object> JSONData;
		}
	}

	public class AuthenticationResponse {
		public bool HasErrors;
		public string DisplayName;
	}
}
