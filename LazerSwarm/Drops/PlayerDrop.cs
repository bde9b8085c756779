/*
 * Wraps one player and the player collection as a DotLiquid drop, so templates can read the
 * player's name, rank, score, survival and per-opponent tag counts.
 */
using DotLiquid;
using LazerSwarm.LazerTag;
using LazerTagHostLibrary;

namespace LazerSwarm.Drops
{
	class PlayerDrop : Drop
	{
		private readonly PlayerCollection _players;
		private readonly Player _player;
		public PlayerDrop(PlayerCollection players, Player player)
		{
			_players = players;
			_player = player;
		}

		public int PlayerIndex
		{
			get
			{
				// Shifts the ID down by 8, so ID 8 gives index 0.
				return _player.PlayerID.ID - 8;
			}
		}

		public string DisplayName
		{
			get
			{
				return _player.DisplayName;
			}
		}

		public int Rank
		{
			get
			{
				return _player.Rank;
			}
		}

		public int Score
		{
			get
			{
				return _player.Score;
			}
		}

		public bool Survived
		{
			get
			{
				return _player.Survived;
			}
		}

		public int[] TaggedByCounts
		{
			get
			{
				int[] result = new int[24];
				for (int i = 0; i < 24; i++)
				{
					Player player = _players.GetPlayerByID((LazerSwarm.LazerTag.PlayerID)(i + 8));
					// Entry i reads this player's slot in the TagCounts of the player with ID i+8,
					// or 0 if that player is absent.
					result[i] = player != null ? player.TagCounts[(int)_player.PlayerID] : 0;
				}
				return result;
			}
		}
	}
}
