using System;
using System.Collections.Generic;
using System.Linq;
using MireRix.Demo.DTOs;

namespace MireRix.Demo.Repository
{
    /// <summary>
    /// Profiles stored on the device (users.json in the data folder), listed per client id.
    /// </summary>
    public class UsersRepository
    {
        private readonly JsonFile<UserDTO> file = new JsonFile<UserDTO>("users.json", user => user.Id);

        public UserDTO GetUserById(string id)
        {
            return file.Read().FirstOrDefault(user => user.Id == id) ?? throw new KeyNotFoundException("Perfil não encontrado.");
        }

        public IEnumerable<UserDTO> GetUsers(string clientId)
        {
            return file.Read().Where(user => user.ClientId == clientId);
        }

        /// <summary>
        /// A user without an Id gets a new one; a stored user with the same Id is replaced.
        /// </summary>
        public UserDTO UpsertUser(UserDTO user)
        {
            user.Id ??= Guid.NewGuid().ToString();
            file.Put(user);
            return user;
        }

        public void DeleteUser(string id)
        {
            file.Delete(id);
        }
    }
}
