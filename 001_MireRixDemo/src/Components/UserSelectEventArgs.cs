/*
 * Carries the profile picked in a selection event; the reference is fixed once constructed.
 */
using System;
using MireRix.Demo.DTOs;

namespace MireRix.Demo.Components
{
    public class UserSelectEventArgs : EventArgs
    {
        public UserDTO SelectedUser { get; }

        public UserSelectEventArgs(UserDTO selectedUser)
        {
            SelectedUser = selectedUser;
        }
    }
}
